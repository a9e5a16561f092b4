/*
 * Runs each edit of EditableImage on a fresh copy of one picture and saves every result as a PNG
 * beside it. The edits are name and action pairs. Each pass makes a new EditableImage, gives it a
 * copy of the loaded bitmap, runs the action and saves CurrentBitmap under the edit's name. As a
 * result, no edit sees another edit's output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using WinFormsImageEditor;

namespace ImageEditorExample
{
    /// <summary>
    /// Applies each edit of EditableImage to the picture named on the command line and saves
    /// each result beside it as name-edit.png: ImageEditorExample.exe picture
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: ImageEditorExample.exe picture");
                return 1;
            }
            Bitmap original = new Bitmap(args[0]);
            int w = original.Width, h = original.Height;
            // For a picture cat.jpg the prefix is its full folder path plus cat-, so the grayscale
            // result is saved as cat-grayscale.png in the same folder.
            string prefix = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[0])),
                Path.GetFileNameWithoutExtension(args[0])) + "-";

            // Sizes come from the original through integer division: a 101 by 50 picture resizes
            // to 50 by 16 and crops a 50 by 25 area at (25, 12). The undo entry should save the
            // unchanged picture and the redo entry the inverted one, as the ResetBitmap checks in
            // the tests expect.
            var edits = new List<KeyValuePair<string, Action<EditableImage>>>
            {
                Edit("grayscale", i => i.SetGrayscale()),
                Edit("invert", i => i.SetInvert()),
                Edit("brightness", i => i.SetBrightness(80)),
                Edit("contrast", i => i.SetContrast(60)),
                Edit("rotateflip", i => i.RotateFlip(RotateFlipType.Rotate90FlipX)),
                Edit("resize", i => i.Resize(w / 2, h / 3)),
                Edit("crop", i => i.Crop(w / 4, h / 4, w / 2, h / 2)),
                Edit("angle", i => i.Angle = 30),
                Edit("text", i => i.InsertText("Hello", 10, 10, new Font(FontFamily.GenericSansSerif, 20), Color.Red)),
                Edit("draw", i => i.Draw(new List<PointF> { new PointF(0, 0), new PointF(w / 2, h), new PointF(w, 0) }, Color.Blue, 5)),
                Edit("croparea", i => i.DrawOutCropArea(w / 4, h / 4, w / 2, h / 2)),
                Edit("removecroparea", i => { i.DrawOutCropArea(w / 4, h / 4, w / 2, h / 2); i.RemoveCropAreaDraw(); }),
                Edit("undo", i => { i.RestorePrevious(); i.SetInvert(); i.ResetBitmap(); }),
                Edit("redo", i => { i.RestorePrevious(); i.SetInvert(); i.ResetBitmap(); i.ResetBitmap(); }),
                Edit("clear", i => i.ClearImage()),
            };
            foreach (var edit in edits)
            {
                EditableImage image = new EditableImage();
                image.CurrentBitmap = new Bitmap(original);
                edit.Value(image);
                image.CurrentBitmap.Save(prefix + edit.Key + ".png", ImageFormat.Png);
                Console.WriteLine(prefix + edit.Key + ".png");
            }
            return 0;
        }

        static KeyValuePair<string, Action<EditableImage>> Edit(string name, Action<EditableImage> action)
        {
            return new KeyValuePair<string, Action<EditableImage>>(name, action);
        }
    }
}
