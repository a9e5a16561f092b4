/*
 * Keeps one working bitmap and applies edits to it: grayscale, invert, flip, bilinear resize,
 * brightness, contrast, text, curves and crop. Every edit builds a new bitmap, from a clone or a
 * fresh canvas, and assigns it to currentBitmap, so the object it replaces is never drawn on.
 * Rotation by Angle is never baked in: each read of CurrentBitmap reruns RotateImage, which draws
 * currentBitmap rotated onto bitmapToShow and returns that. PreviousBitmap and ResetBitmap give a
 * one-step swap between two states. A crop preview is painted by DrawOutCropArea and must be
 * undone with RemoveCropAreaDraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace WinFormsImageEditor {
    class EditableImage {
        private string bitmapPath;
        /// <summary>
        /// bitmapToShow is the rotated output of RotateImage, currentBitmap is the unrotated image
        /// that edits replace, previousBitmap is the other side of the ResetBitmap swap, and
        /// prevCropAreaBitmap is the image as it was before the crop shading.
        /// </summary>
        private Bitmap bitmapToShow,
                       currentBitmap,
                       previousBitmap,
                       prevCropAreaBitmap;

        /// <summary>
        /// In degrees and may be any value, since RotateImage folds it into one turn; it only
        /// affects what CurrentBitmap returns.
        /// </summary>
        public float Angle; // rotate angle

        /// <summary>
        /// The getter makes a 1x1 bitmap when none is set so RotateImage has something to draw,
        /// then builds a new rotated bitmap on every read. Drawing on the returned object leaves
        /// currentBitmap untouched. The setter stores the bitmap with no rotation.
        /// </summary>
        public Bitmap CurrentBitmap {
            //if we use RotateImage() all new edits will be unavailable
            //we will have appended rotation layer on current bitmap
            get {
                if (currentBitmap == null)
                    currentBitmap = new Bitmap(1, 1);
                RotateImage();
                return bitmapToShow;
            }
            set { currentBitmap = value; }
        }
        public Bitmap PreviousBitmap {
            get { return previousBitmap; }
            set { previousBitmap = value; }
        }
        public string BitmapPath {
            get { return bitmapPath; }
            set { bitmapPath = value; }
        }



        /// <summary>
        /// Swaps clones of the current and previous bitmaps, so a second call returns to the first
        /// state; it does nothing while either one is null.
        /// </summary>
        public void ResetBitmap() {
            if (currentBitmap != null && previousBitmap != null) {
                Bitmap bmp = (Bitmap)currentBitmap.Clone();
                currentBitmap = (Bitmap)previousBitmap.Clone();
                previousBitmap = bmp;
            }
        }
        /// <summary>
        /// Leaves previousBitmap as it is, so ResetBitmap can bring the old image back.
        /// </summary>
        public void ClearImage() {
            currentBitmap = new Bitmap(1, 1);
        }
        /// <summary>
        /// Stores the same reference, not a copy; because every edit here assigns a new bitmap
        /// rather than drawing on currentBitmap, that reference keeps showing the image as it was.
        /// </summary>
        public void RestorePrevious() {
            previousBitmap = currentBitmap;
        }
        public void SetGrayscale() {
            Bitmap tempImage = (Bitmap)currentBitmap.Clone();
            Color c;

            for (int i = 0; i < tempImage.Width; ++i) {
                for (int j = 0; j < tempImage.Height; ++j) {
                    c = tempImage.GetPixel(i, j);
                    // The weights sum to 1, so the result stays within 0..255; pure red (255,0,0)
                    // gives 76.245, which truncates to 76. FromArgb with three values makes the
                    // pixel opaque, so any transparency is lost.
                    byte gray = (byte)(0.299 * c.R + 0.587 * c.G + 0.114 * c.B);

                    tempImage.SetPixel(i, j, Color.FromArgb(gray, gray, gray));
                }
            }

            currentBitmap = tempImage;
        }
        public void SetInvert() {
            Bitmap tempImage = (Bitmap)currentBitmap.Clone();
            Color c;

            for (int i = 0; i < tempImage.Width; ++i) {
                for (int j = 0; j < tempImage.Height; ++j) {
                    c = tempImage.GetPixel(i, j);

                    // 255 minus a byte always stays within 0..255; alpha is reset to opaque here
                    // as well.
                    tempImage.SetPixel(i, j,
                        Color.FromArgb(255 - c.R, 255 - c.G, 255 - c.B));
                }
            }

            currentBitmap = tempImage;
        }
        public void RotateFlip(RotateFlipType rotateFlipType) {
            Bitmap tempImage = (Bitmap)currentBitmap.Clone();

            // For 90 and 270 degree types the width and height of the clone swap.
            tempImage.RotateFlip(rotateFlipType);

            currentBitmap = tempImage;
        }
        ///<summary>
        ///bilinear interpolation
        ///</summary>
        public void Resize(int newWidth, int newHeight) {
            // A zero or negative size leaves currentBitmap unchanged.
            if (newWidth > 0 && newHeight > 0) {
                Bitmap source = currentBitmap;
                Bitmap bm = new Bitmap(newWidth, newHeight,
                    source.PixelFormat);

                // Factor to multiply the coordinates of x,y of the new image
                // To make equivalent pixels of the new one with the old one
                double xFactor = (double)source.Width / newWidth;
                // Shrinking 100 to 50 pixels gives xFactor 2.0, so new column 3 samples source
                // column 6 with dx 0.
                double yFactor = (double)source.Height / newHeight;

                Color c, c2, c3, c4;

                for (int i = 0; i < bm.Width; i++) {
                    for (int j = 0; j < bm.Height; j++) {
                        int x = (int)Math.Floor(i * xFactor);
                        int y = (int)Math.Floor(j * yFactor);

                        // At the last column the right neighbour would fall outside the source, so
                        // the pixel blends with itself. Enlarging 2 to 4 pixels gives xFactor 0.5,
                        // and i=3 maps to x=1 with xPlusOne clamped from 2 back to 1.
                        int xPlusOne = x + 1;
                        // It no exist, we return to old one
                        if (xPlusOne >= source.Width)
                            xPlusOne = x;
                        int yPlusOne = y + 1;
                        // It no exist, we return to old one
                        if (yPlusOne >= source.Height)
                            yPlusOne = y;

                        // dx and dy are the fractional offsets in 0..1 and weight the right and
                        // lower neighbours; for i=3 and xFactor 0.5, dx = 1.5 - 1 = 0.5.
                        double dx = i * xFactor - x;
                        double dy = j * yFactor - y;
                        double iDX = 1 - dx;
                        double jDY = 1 - dy;

                        // Obtains the nearest pixels
                        c = source.GetPixel(x, y);
                        c2 = source.GetPixel(xPlusOne, y);
                        c3 = source.GetPixel(x, yPlusOne);
                        c4 = source.GetPixel(xPlusOne, yPlusOne);

                        // Linear interpolation e.g.: (1-d)*a+d*b
                        // Blue
                        byte b1 = (byte)(iDX * c.B + dx * c2.B);
                        byte b2 = (byte)(iDX * c3.B + dx * c4.B);
                        byte b3 = (byte)(jDY * b1 + dy * b2);
                        // Green
                        b1 = (byte)(iDX * c.G + dx * c2.G);
                        b2 = (byte)(iDX * c3.G + dx * c4.G);
                        byte gc = (byte)(jDY * b1 + dy * b2);
                        // Red
                        b1 = (byte)(iDX * c.R + dx * c2.R);
                        b2 = (byte)(iDX * c3.R + dx * c4.R);
                        byte r = (byte)(jDY * b1 + dy * b2);

                        // Alpha is always written as 255, whatever the source alpha.
                        bm.SetPixel(i, j, Color.FromArgb(255, r, gc, b3));
                    }
                }

                // The new bitmap takes the requested size; the old object is only replaced.
                currentBitmap = bm;
            }
        }

        public void SetBrightness(int brightness) {
            // The destination image
            Bitmap temp = (Bitmap)currentBitmap.Clone();
            Color c;

            // The offset is clamped to -255..255 and added to each channel, and then each channel
            // is clamped; +50 on a value of 230 gives 280, which is stored as 255.
            if (brightness < -255) brightness = -255;
            if (brightness > 255) brightness = 255;

            for (int i = 0; i < temp.Width; i++) {
                for (int j = 0; j < temp.Height; j++) {
                    c = temp.GetPixel(i, j);
                    int cR = c.R + brightness;
                    int cG = c.G + brightness;
                    int cB = c.B + brightness;

                    if (cR < 0) cR = 0;
                    if (cR > 255) cR = 255;

                    if (cG < 0) cG = 0;
                    if (cG > 255) cG = 255;

                    if (cB < 0) cB = 0;
                    if (cB > 255) cB = 255;

                    temp.SetPixel(i, j, Color.FromArgb(cR, cG, cB));
                }
            }

            currentBitmap = temp;
        }

        // The contrast has a range from -100 to 100
        // -100 there is no contrast, 0 its natural and 100 its full contrast
        public void SetContrast(double contrast) {
            Bitmap temp = (Bitmap)currentBitmap.Clone();
            Color c;

            if (contrast < -100) contrast = -100;
            if (contrast > 100) contrast = 100;

            // Maps -100..100 to a factor of 0..2 and squares it to 0..4; 50 gives 1.5, then 2.25.
            // At -100 the factor is 0, so every channel ends at 127.5 and is stored as 127.
            contrast = (100.0 + contrast) / 100.0;
            contrast *= contrast;

            for (int i = 0; i < temp.Width; i++) {
                for (int j = 0; j < temp.Height; j++) {
                    c = temp.GetPixel(i, j);

                    // Stretches each channel around mid-grey; R=200 gives (0.784 - 0.5) * 2.25 +
                    // 0.5 = 1.139, which times 255 is about 290 and is clamped to 255.
                    double pixelR = c.R / 255.0;
                    pixelR -= 0.5;
                    pixelR *= contrast;
                    pixelR += 0.5;
                    pixelR *= 255;

                    if (pixelR < 0) pixelR = 0;
                    if (pixelR > 255) pixelR = 255;

                    double pixelG = c.G / 255.0;
                    pixelG -= 0.5;
                    pixelG *= contrast;
                    pixelG += 0.5;
                    pixelG *= 255;

                    if (pixelG < 0) pixelG = 0;
                    if (pixelG > 255) pixelG = 255;

                    double pixelB = c.B / 255.0;
                    pixelB -= 0.5;
                    pixelB *= contrast;
                    pixelB += 0.5;
                    pixelB *= 255;

                    if (pixelB < 0) pixelB = 0;
                    if (pixelB > 255) pixelB = 255;

                    // The casts truncate, so 127.9 is stored as 127.
                    temp.SetPixel(i, j, Color.FromArgb((byte)pixelR, (byte)pixelG, (byte)pixelB));
                }
            }

            currentBitmap = temp;
        }
        /// <summary>
        /// The position is in pixels of the unrotated image; the font stays owned by the caller and
        /// is not disposed here.
        /// </summary>
        public void InsertText(String text, float xPosition, float yPosition, 
                               Font font, Color color) {
            Bitmap tempBitmap = (Bitmap)currentBitmap.Clone();
            Graphics g = Graphics.FromImage(tempBitmap);
            Brush brush = new SolidBrush(color);

            g.DrawString(text, font, brush, xPosition, yPosition);
            g.Dispose();
            brush.Dispose();

            currentBitmap = tempBitmap;
        }
        /// <summary>
        /// Draws a smooth curve through the points in order, in unrotated image coordinates.
        /// </summary>
        public void Draw(List<PointF> list, Color color, float width) {
            Bitmap tempBitmap = (Bitmap)currentBitmap.Clone();
            Graphics g = Graphics.FromImage(tempBitmap);
            Pen pen = new Pen(color, width);
            
            g.DrawCurve(pen,
                        list.ToArray());
            g.Dispose();
            pen.Dispose();

            currentBitmap = tempBitmap;
        }
        /// <summary>
        /// Only the far edges are trimmed to the image; with a 100-pixel-wide image, xPosition 80
        /// and width 50, the width becomes 20. The origin is not adjusted.
        /// </summary>
        public void Crop(int xPosition, int yPosition, int width, int height) {
            Bitmap tempBitmap = (Bitmap)currentBitmap.Clone();

            if (xPosition + width > currentBitmap.Width)
                width = currentBitmap.Width - xPosition;
            if (yPosition + height > currentBitmap.Height)
                height = currentBitmap.Height - yPosition;

            Rectangle rect = new Rectangle(xPosition, yPosition, width, height);

            // The cropped copy is a separate bitmap, so the full-size clone can be disposed right
            // after.
            currentBitmap = tempBitmap.Clone(rect, tempBitmap.PixelFormat);
            tempBitmap.Dispose();
        }
        /// <summary>
        /// Saves the unshaded image, then covers the four strips around the selection with white at
        /// alpha 150 and leaves the selection clear. A second call before RemoveCropAreaDraw saves
        /// the already shaded image instead.
        /// </summary>
        public void DrawOutCropArea(int xPosition, int yPosition, int width, int height) {
            prevCropAreaBitmap = currentBitmap;
            Bitmap tempBitmap = (Bitmap)prevCropAreaBitmap.Clone();

            Graphics g = Graphics.FromImage(tempBitmap);
            Pen pen = new Pen(Color.FromArgb(150, Color.White));
            Brush brush = pen.Brush;

            // For a 200x100 image and selection (50,20,100,40): top strip (0,0,200,20), left
            // (0,20,50,40), right (150,20,50,40), and the bottom strip starts at y=60.
            Rectangle topRect = new Rectangle(0, 0, currentBitmap.Width, yPosition);
            Rectangle leftRect = new Rectangle(0, yPosition, xPosition, height);
            Rectangle bottomRect = new Rectangle(0, yPosition + height,
                                                 currentBitmap.Width, currentBitmap.Height);
            Rectangle rightRect = new Rectangle(xPosition + width, yPosition,
                                                currentBitmap.Width - xPosition - width, height);

            g.FillRectangle(brush, topRect);
            g.FillRectangle(brush, leftRect);
            g.FillRectangle(brush, bottomRect);
            g.FillRectangle(brush, rightRect);
            g.Dispose();
            brush.Dispose();
            pen.Dispose();

            currentBitmap = tempBitmap;
        }
        /// <summary>
        /// Depends on an earlier DrawOutCropArea call; without one prevCropAreaBitmap is null and
        /// Clone throws.
        /// </summary>
        public void RemoveCropAreaDraw() {
            currentBitmap = (Bitmap)prevCropAreaBitmap.Clone();
        }
        public void RotateImage() {
            double w = currentBitmap.Width;
            double h = currentBitmap.Height;
            // Converts degrees to radians; the loops then bring the angle into 0..2π, so -90
            // becomes 3π/2.
            double theta = Angle * Math.PI / 180.0;

            // normalize the angle to one full turn
            while (theta < 0.0)
                theta += 2 * Math.PI;
            while (theta >= 2 * Math.PI)
                theta -= 2 * Math.PI;

            double newWidth, newHeight, topAdjacent, topOpposite,
                   bottomAdjacent, bottomOpposite;

            // newWidth is |cos|·w + |sin|·h in every quadrant; only the names of the terms change.
            // For w=100, h=50 and 30 degrees: topAdjacent 86.6, topOpposite 50, bottomAdjacent
            // 43.3, bottomOpposite 25, newWidth 111.6 and newHeight 93.3, which round up to
            // 112x94.
            if ((theta >= 0 && theta < Math.PI / 2) || 
                (theta >= Math.PI && theta < 1.5 * Math.PI)) {
                topAdjacent = Math.Abs(Math.Cos(theta)) * w;
                topOpposite = Math.Abs(Math.Sin(theta)) * w;

                bottomAdjacent = Math.Abs(Math.Cos(theta)) * h;
                bottomOpposite = Math.Abs(Math.Sin(theta)) * h;
            }
            else {
                topAdjacent = Math.Abs(Math.Sin(theta)) * h;
                topOpposite = Math.Abs(Math.Cos(theta)) * h;

                bottomAdjacent = Math.Abs(Math.Sin(theta)) * w;
                bottomOpposite = Math.Abs(Math.Cos(theta)) * w;
            }
            newWidth = topAdjacent + bottomOpposite;
            newHeight = w * Math.Abs(Math.Sin(theta)) + 
                        h * Math.Abs(Math.Cos(theta));

            // round newWidth and newHeight to int
            int width, height;

            width = (int)Math.Ceiling(newWidth);
            height = (int)Math.Ceiling(newHeight);
            Bitmap tempBitmap = new Bitmap(width, height);

            using (Graphics g = Graphics.FromImage(tempBitmap)) {
                Point[] points;
                // DrawImage takes the destination's upper-left, upper-right and lower-left corners
                // and infers the fourth. At 30 degrees these are (25,0), (112,50) and (0,43); the
                // casts truncate, so an edge can move by a pixel.
                if (theta >= 0.0 && theta < Math.PI / 2.0) {
                    // set points for rotating corner
                    points = new Point[] {
                    new Point((int)bottomOpposite, 0),
                    new Point(width, (int)topOpposite),
                    new Point(0, (int)bottomAdjacent)
                };
                }
                else if (theta >= Math.PI / 2.0 && theta < Math.PI) {
                    // set points for rotating corner
                    points = new Point[] {
                    new Point(width, (int)topOpposite),
                    new Point((int)topAdjacent, height),
                    new Point((int)bottomOpposite, 0)
                };
                }
                else if (theta >= Math.PI && theta < 1.5 * Math.PI) {
                    // set points for rotating corner
                    points = new Point[] {
                    new Point((int)topAdjacent, height),
                    new Point(0, (int)bottomAdjacent),
                    new Point(width, (int)topOpposite)
                };
                }
                else {
                    // set points for rotating corner
                    points = new Point[] {
                    new Point(0, (int)bottomAdjacent),
                    new Point((int)bottomOpposite, 0),
                    new Point((int)topAdjacent, height)
                };
                }
                g.DrawImage(currentBitmap, points);
            }
            // Only bitmapToShow is replaced; currentBitmap stays unrotated, so later edits work on
            // the unrotated image.
            bitmapToShow = tempBitmap;
        }
    }
}
