using System;
using System.Collections.Generic;
using System.Xml;
using ServiceDownload;

namespace RenvoTo
{
    /// <summary>
    /// Parses a downloaded feed and returns only the items not already stored in the category's
    /// OldRSS.
    /// </summary>
    public class WorkWithRSS
    {
        // метод разбора информации в формате xml
        // возвращает лист с обьектами типа ItemsClass для записи 
        // элементов новостей
        public static List<ItemsClass> DownloadFormURL(XmlDocument doc, int numOfCat, string url)
        {
            // An empty list means there was nothing new, or parsing failed before reaching any
            // item.
            List<ItemsClass> res = new List<ItemsClass>();
            // Any exception ends parsing silently. Items gathered before it are still returned.
            try
            {   // получается контейнер документов xml
                // Only grandchildren of the root are scanned, as in rss/channel/item. Items at any
                // other depth are not seen.
                XmlNodeList container = doc.DocumentElement.ChildNodes;
                foreach (XmlNode nodes in container)
                {   // для каждого элемента в нем
                    foreach (XmlNode node in nodes)
                        // если элемент равен item
                        // то есть это новость
                        if (node.Name == "item")
                        {   // получем дочерние элементы элемента item
                            XmlNodeList items = node.ChildNodes;
                            // создаем обьект типа ItemsClass
                            ItemsClass item = new ItemsClass();
                            // заполняем его свойства поученными значениями
                            foreach (XmlNode it in items)
                            {   // если дочерний элемент заголовок
                                // Fields are matched by exact element name. A missing field keeps
                                // its default, and a repeated field keeps its last value.
                                if (it.Name == "title")
                                    item.Title = it.InnerText;
                                // если дочерний элемент ссылка
                                if (it.Name == "link")
                                    item.Link = it.InnerText;
                                // если дочерний элемент описание
                                if (it.Name == "description")
                                {   // если описание содержит теги (можно их удалить для красоты)
                                    string descr = it.InnerText;
                                    // Everything from a '<' to the next '>' is removed, e.g.
                                    // "<b>Hi</b> there" becomes "Hi there". A '<' with no later
                                    // '>' ends the loop, and the rest is kept as it is.
                                    if (descr.IndexOf('>') > -1)
                                    {   // ищем теги
                                        int start = descr.IndexOf('<');
                                        while (start >= 0)
                                        {   // находим конец тега
                                            int end = descr.IndexOf('>', start);
                                            if (end < 0)
                                                break;
                                            // удаляем тег
                                            descr = descr.Remove(start, end - start + 1);
                                            // ищем следующий тег если есть
                                            start = descr.IndexOf('<');
                                        }
                                        // присваиваем описанию обработанную строку
                                        item.Description = descr;
                                    }
                                    // иначе присваиваем описанию значение в виде немодифицированной строки
                                    else
                                        item.Description = it.InnerText;
                                }
                                // если дочерний элемент дата публицкации
                                if (it.Name == "pubDate")
                                    item.PubDate = it.InnerText;
                            }
                            
                            // если текущая категория содержит страый RSS
                            // производим поиск элемента с такими данными 
                            if (frmMain.categories[numOfCat].OldRSS.Count > 0)
                            {   // проверка наличия нового элемента в старых 
                                // An item counts as already sent when both Title and Link match.
                                // Description and date are ignored.
                                bool flag = false;
                                // производим его поиск
                                foreach (var oldItem in frmMain.categories[numOfCat].OldRSS)
                                    if (oldItem.Title == item.Title &&
                                    oldItem.Link == item.Link)
                                    {
                                        flag = true;
                                        break;
                                    }
                                // если таких данных в старых нет
                                // добавляем его в список новых
                                if (!flag)
                                    res.Add(item);
                            }
                            else
                                res.Add(item);
                        }

                }
            }
            catch { }

            return res;
        }
    }
}
