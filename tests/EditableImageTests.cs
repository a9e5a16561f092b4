/*
 * Checks EditableImage's edits on small solid-colour bitmaps, reading back one pixel or the bitmap
 * size after each step. Colour edits are pinned to exact channel values and geometry edits to
 * sizes. Drawing edits are pinned to pixels in chosen spots, and the last test runs undo, redo and
 * clear in order.
 */
using System.Collections.Generic;
using System.Drawing;
using WinFormsImageEditor;
using Xunit;

namespace Labs.Tests
{
    public class EditableImageTests
    {
        static EditableImage Image(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            EditableImage image = new EditableImage();
            image.CurrentBitmap = bitmap;
            return image;
        }

        static Color Pixel(EditableImage image, int x, int y)
        {
            return image.CurrentBitmap.GetPixel(x, y);
        }

        [Fact]
        public void ColourEdits()
        {
            EditableImage image = Image(4, 4, Color.FromArgb(255, 0, 0));
            image.SetGrayscale();
            // Pure red turns to grey 76, and inverting that gives 255 - 76 = 179 in each channel.
            Assert.Equal(Color.FromArgb(76, 76, 76), Pixel(image, 1, 1));
            image.SetInvert();
            Assert.Equal(Color.FromArgb(179, 179, 179), Pixel(image, 1, 1));

            image = Image(2, 2, Color.FromArgb(200, 100, 0));
            image.SetBrightness(100);
            // a channel past 255 is clamped
            Assert.Equal(Color.FromArgb(255, 200, 100), Pixel(image, 0, 0));

            image = Image(2, 2, Color.FromArgb(200, 128, 50));
            // Channels above mid-grey move up and those below move down: 200 overshoots to 255, 50
            // undershoots to 0, and 128 stays.
            image.SetContrast(50);
            // factor 2.25 around mid-grey, clamped at both ends
            Assert.Equal(Color.FromArgb(255, 128, 0), Pixel(image, 0, 0));
            // Applied to the already stretched (255, 128, 0), the value -100 flattens every
            // channel to the same grey, 127.
            image.SetContrast(-100);
            Assert.Equal(Color.FromArgb(127, 127, 127), Pixel(image, 0, 0));
        }

        [Fact]
        public void GeometryEdits()
        {
            EditableImage image = Image(100, 50, Color.Blue);
            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            Assert.Equal(new Size(50, 100), image.CurrentBitmap.Size);
            image.Resize(20, 10);
            Assert.Equal(new Size(20, 10), image.CurrentBitmap.Size);
            // ToArgb is compared because the named Color.Blue does not equal a Color read from a
            // pixel, even when the value is the same.
            Assert.Equal(Color.Blue.ToArgb(), Pixel(image, 19, 9).ToArgb());

            image = Image(100, 50, Color.Blue);
            // only the far edges are clamped
            image.Crop(80, 10, 50, 100);
            // A crop at (80, 10) asking for 50 by 100 of a 100 by 50 picture gives 100 - 80 = 20
            // wide and 50 - 10 = 40 high.
            Assert.Equal(new Size(20, 40), image.CurrentBitmap.Size);

            image = Image(100, 50, Color.Blue);
            image.Angle = 30;
            // A 100 by 50 box turned 30 degrees spans 100 cos 30 + 50 sin 30 = 111.6 by 100 sin 30
            // + 50 cos 30 = 93.3, which is expected as 112 by 94. The 120-degree size equals the
            // original turned 120 degrees, so Angle does not add to the earlier turn.
            Assert.Equal(new Size(112, 94), image.CurrentBitmap.Size);
            image.Angle = 120;
            Assert.Equal(new Size(94, 112), image.CurrentBitmap.Size);
        }

        [Fact]
        public void DrawingEdits()
        {
            EditableImage image = Image(60, 40, Color.White);
            image.InsertText("W", 0, 0, new Font(FontFamily.GenericSansSerif, 20), Color.Black);
            // Glyph pixels depend on the font found, so the check only needs some dark pixel in
            // the top-left 30 by 30 area.
            bool dark = false;
            for (int x = 0; x < 30; x++)
                for (int y = 0; y < 30; y++)
                    dark |= Pixel(image, x, y).R < 128;
            Assert.True(dark);

            image = Image(60, 40, Color.White);
            image.Draw(new List<PointF> { new PointF(0, 20), new PointF(30, 20), new PointF(59, 20) }, Color.Red, 3);
            Assert.Equal(Color.Red.ToArgb(), Pixel(image, 30, 20).ToArgb());

            image = Image(60, 40, Color.Black);
            // Inside the marked 20 by 20 area the pixels stay black, while points to its left,
            // right and below lighten, so the shading falls outside the area.
            image.DrawOutCropArea(10, 10, 20, 20);
            Assert.Equal(Color.Black.ToArgb(), Pixel(image, 15, 15).ToArgb());
            Assert.True(Pixel(image, 5, 5).R > 100);
            Assert.True(Pixel(image, 45, 15).R > 100);
            Assert.True(Pixel(image, 15, 35).R > 100);
            image.RemoveCropAreaDraw();
            Assert.Equal(Color.Black.ToArgb(), Pixel(image, 5, 5).ToArgb());
        }

        [Fact]
        public void UndoRedoAndClear()
        {
            // RestorePrevious comes before SetInvert. The first ResetBitmap then returns to the
            // original colour, and the second brings back the inverted one.
            EditableImage image = Image(3, 3, Color.FromArgb(10, 20, 30));
            image.RestorePrevious();
            image.SetInvert();
            Assert.Equal(Color.FromArgb(245, 235, 225), Pixel(image, 0, 0));
            image.ResetBitmap();
            Assert.Equal(Color.FromArgb(10, 20, 30), Pixel(image, 0, 0));
            image.ResetBitmap();
            Assert.Equal(Color.FromArgb(245, 235, 225), Pixel(image, 0, 0));
            image.ClearImage();
            Assert.Equal(new Size(1, 1), image.CurrentBitmap.Size);
        }
    }
}
