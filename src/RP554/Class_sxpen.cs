/*
 * Collects pen dots that arrive as JSON text into per-page point and stroke buffers, and draws
 * them as pressure-width ink on a bitmap painted with a page image. dispose_sxpen_data parses each
 * dot, flips and scales it, and by dot type starts, extends or closes a stroke. It draws each new
 * point through DrawSubStroke into gRenderBmp and reports the changed pixel area through
 * FuncPictureBack. The buffers keep page-unit coordinates, force and each stroke's start and end
 * index, so DrawExistingStroke and ReplayCurrentPage can later redraw a page at the current bitmap
 * size and gScale. Live drawing and replay keep separate curve state (g_* against g_r*) and use
 * two Graphics objects on the same bitmap. Which page a new stroke lands on comes from the site
 * field, compared against gCurPageID.
 */
using DTQ_USB_HID_CLI.Properties;
using Newtonsoft.Json.Linq;
using sxpenDLL;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP554
{
    public class Class_sxpen
    {
        /// <summary>
        /// Receives the bitmap pixel rectangle that just changed, plus the site value.
        /// Point-by-point drawing passes a padded box around the newest segment; whole-page redraws
        /// pass Rectangle.Empty instead.
        /// </summary>
        public delegate void PictureBackDelegate(Rectangle mrect, int index);

        /// <summary>
        /// Page index that the next type 0 dot draws on. It indexes the per-page arrays and picks
        /// the background image, so it must stay within 0 to 63.
        /// </summary>
        public int site;
        public int GUNIT = 1;
        /// <summary>
        /// Static so the array initializers below can use it as the first dimension of every
        /// per-page buffer.
        /// </summary>
        public static int PAGENO = 64;
        /// <summary>
        /// PTNO and STROKENO are read once, by the constructors, to size the buffers. Nothing
        /// compares point_c or stroke_c with them, so a page past 1000 points or 1000 strokes
        /// throws IndexOutOfRangeException.
        /// </summary>
        public int PTNO = 1000;
        public int STROKENO = 1000;

        /// <summary>
        /// Optional; every call site checks it for null before invoking.
        /// </summary>
        public PictureBackDelegate FuncPictureBack;
        public Graphics gGraphic;
        public Bitmap gRenderBmp;
        public PictureBox gtmpFPB;
        public float pointX;
        public float pointY;
        public int pointZ;
        public float gpointX;
        public float gpointY;
        public float gpointX1;
        public float gpointY1;
        public GraphicsPath GP;
        public float mov_x;
        public float mov_y;
        public float omov_x;
        public float omov_y;
        public float g_x0;
        public float g_x1;
        public float g_x2;
        public float g_x3;
        public float g_y0;
        public float g_y1;
        public float g_y2;
        public float g_y3;
        public float g_p0;
        public float g_p1;
        public float g_p2;
        public float g_p3;
        public float g_vx01;
        public float g_vy01;
        public float g_n_x0;
        public float g_n_y0;
        public float g_vx21;
        public float g_vy21;
        public float g_norm;
        /// <summary>
        /// Page currently painted on gRenderBmp. It starts at 0, which matches the page0 background
        /// that InitFullPictureBoxBitmap paints.
        /// </summary>
        public int gCurPageID;
        public bool gbRepeatPlay;
        public bool gbFirstDown_R;
        public Graphics gGraphic_R;
        /// <summary>
        /// Replay copies of the curve state, so ReplayCurrentPage leaves the live g_* fields
        /// untouched.
        /// </summary>
        public float g_rx0;
        public float g_rx1;
        public float g_rx2;
        public float g_rx3;
        public float g_ry0;
        public float g_ry1;
        public float g_ry2;
        public float g_ry3;
        public float g_rp0;
        public float g_rp1;
        public float g_rp2;
        public float g_rp3;
        public float g_rvx01;
        public float g_rvy01;
        public float g_rn_x0;
        public float g_rn_y0;
        public float g_rvx21;
        public float g_rvy21;
        public float g_rnorm;
        public float g_rn_x2;
        public float g_rn_y2;
        public bool gbLastSubStroke_R;
        public float g_n_x2;
        public float g_n_y2;
        /// <summary>
        /// When set, the next segment of index 2 or more gets a rounded end cap.
        /// </summary>
        public bool gbLastSubStroke;
        /// <summary>
        /// True from a type 0 dot until the closing type 2 dot; type 2 dots that arrive while it is
        /// false are dropped.
        /// </summary>
        public bool gbFirstDown;
        public bool gbReplayStart;
        /// <summary>
        /// Page extent in dot coordinates. It is used to flip Y and as the divisor when scaling to
        /// pixels.
        /// </summary>
        private float B5_WIDTH = 102f;
        private float B5_HEIGHT = 142f;
        private int BG_REAL_WIDTH = 4300;
        private int BG_REAL_HEIGHT = 6048;
        /// <summary>
        /// Bitmap size in pixels. Page coordinates scale as x * PB_WIDTH * gScale / B5_WIDTH, so at
        /// the defaults x = 51 maps to 97.
        /// </summary>
        public float PB_WIDTH = 194f;
        public float PB_HEIGHT = 269f;
        public float[] pointX123 = new float[3];
        public float[] pointY123 = new float[3];
        public int gColor = 7;
        public int gWidth = 1;
        public int gSpeed = 10;
        public float gScale = 1f;
        /// <summary>
        /// Count of closed strokes per page. It is also the slot index that the stroke still in
        /// progress writes to.
        /// </summary>
        public int[] stroke_c = new int[PAGENO];
        public int gPIndex_R = -1;
        /// <summary>
        /// Inclusive range of point indices in buf1_* for each stroke. stroke_ep is rewritten on
        /// every stored dot, so it always points at the newest point.
        /// </summary>
        public int[][] stroke_sp = new int[PAGENO][];
        public int[][] stroke_ep = new int[PAGENO][];
        public int[][] stroke_color = new int[PAGENO][];
        public int[][] stroke_width = new int[PAGENO][];
        /// <summary>
        /// Coordinates are kept in page units (already flipped, not yet scaled), so redraws rescale
        /// with whatever PB size and gScale apply at that time.
        /// </summary>
        public float[][] buf1_x = new float[PAGENO][];
        public float[][] buf1_y = new float[PAGENO][];
        public int[][] buf1_z = new int[PAGENO][];
        public int[][] buf1_c = new int[PAGENO][];
        public int[][] buf1_a = new int[PAGENO][];
        /// <summary>
        /// Next free point slot per page; it only grows.
        /// </summary>
        public int[] point_c = new int[PAGENO];
        /// <summary>
        /// Reused by every DrawSubStroke call instead of being allocated per point.
        /// </summary>
        private GraphicsPath GraphPath = new GraphicsPath();
        private Pen blackPen = new Pen(Color.Black, 1f);
        private SolidBrush mBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Index of the current point within the live stroke; -1 means the next point starts a new
        /// outline.
        /// </summary>
        public int gPIndex = -1;

        /// <summary>
        /// Allocates every page's buffers up front (64 pages, nine arrays of 1000 each) and then
        /// builds the bitmap with the default size.
        /// </summary>
        public Class_sxpen()
        {
            for (int index = 0; index < PAGENO; index++)
            {
                buf1_x[index] = new float[PTNO];
                buf1_y[index] = new float[PTNO];
                buf1_z[index] = new int[PTNO];
                buf1_c[index] = new int[PTNO];
                buf1_a[index] = new int[PTNO];
                stroke_sp[index] = new int[STROKENO];
                stroke_ep[index] = new int[STROKENO];
                stroke_color[index] = new int[STROKENO];
                stroke_width[index] = new int[STROKENO];
                stroke_c[index] = 0;
                point_c[index] = 0;
            }
            InitFullPictureBoxBitmap();
        }

        /// <summary>
        /// Sets the size before InitFullPictureBoxBitmap runs, so the bitmap is created at this
        /// size.
        /// </summary>
        public Class_sxpen(float width, float height)
        {
            PB_WIDTH = width;
            PB_HEIGHT = height;
            for (int index = 0; index < PAGENO; index++)
            {
                buf1_x[index] = new float[PTNO];
                buf1_y[index] = new float[PTNO];
                buf1_z[index] = new int[PTNO];
                buf1_c[index] = new int[PTNO];
                buf1_a[index] = new int[PTNO];
                stroke_sp[index] = new int[STROKENO];
                stroke_ep[index] = new int[STROKENO];
                stroke_color[index] = new int[STROKENO];
                stroke_width[index] = new int[STROKENO];
                stroke_c[index] = 0;
                point_c[index] = 0;
            }
            InitFullPictureBoxBitmap();
        }

        /// <summary>
        /// Creates gRenderBmp at PB size with page0 stretched over it, and creates both Graphics
        /// objects that draw on it.
        /// </summary>
        private void InitFullPictureBoxBitmap()
        {
            gtmpFPB = new PictureBox();
            gtmpFPB.Image = Resources.page0;
            gRenderBmp = null;
            // Sizes are truncated, so a width of 194.9 gives a 194-pixel bitmap.
            gRenderBmp = new Bitmap((int)PB_WIDTH, (int)PB_HEIGHT);
            gGraphic = Graphics.FromImage(gRenderBmp);
            gGraphic.DrawImage(gtmpFPB.Image, new Rectangle(0, 0, gRenderBmp.Width, gRenderBmp.Height), 0, 0, gtmpFPB.Image.Width, gtmpFPB.Image.Height, GraphicsUnit.Pixel);
            gGraphic.SmoothingMode = SmoothingMode.AntiAlias;
            // A second Graphics on the same bitmap, used only by replay. It paints the same page0
            // image again and carries its own smoothing setting.
            gGraphic_R = Graphics.FromImage(gRenderBmp);
            gGraphic_R.DrawImage(gtmpFPB.Image, new Rectangle(0, 0, gRenderBmp.Width, gRenderBmp.Height), 0, 0, gtmpFPB.Image.Width, gtmpFPB.Image.Height, GraphicsUnit.Pixel);
            gGraphic_R.SmoothingMode = SmoothingMode.AntiAlias;
            if (FuncPictureBack == null)
                return;
            // Rectangle.Empty signals a whole-bitmap change rather than a bounded area.
            FuncPictureBack(Rectangle.Empty, site);
        }

        /// <summary>
        /// This swaps in a new gtmpFPB with that page's image, releasing the previous one, and
        /// repaints gRenderBmp with it, so ink drawn afterwards lands on a clean page. PageID must
        /// be 0 to 63: other pages have no image, and the repaint throws.
        /// </summary>
        private void SetBackgroundImage(int PageID)
        {
            gtmpFPB.Image?.Dispose();
            gtmpFPB.Dispose();
            gtmpFPB = new PictureBox();
            switch (PageID)
            {
                case 0:
                    gtmpFPB.Image = Resources.page0;
                    break;
                case 1:
                    gtmpFPB.Image = Resources.page1;
                    break;
                case 2:
                    gtmpFPB.Image = Resources.page2;
                    break;
                case 3:
                    gtmpFPB.Image = Resources.page3;
                    break;
                case 4:
                    gtmpFPB.Image = Resources.page4;
                    break;
                case 5:
                    gtmpFPB.Image = Resources.page5;
                    break;
                case 6:
                    gtmpFPB.Image = Resources.page6;
                    break;
                case 7:
                    gtmpFPB.Image = Resources.page7;
                    break;
                case 8:
                    gtmpFPB.Image = Resources.page8;
                    break;
                case 9:
                    gtmpFPB.Image = Resources.page9;
                    break;
                case 10:
                    gtmpFPB.Image = Resources.page10;
                    break;
                case 11:
                    gtmpFPB.Image = Resources.page11;
                    break;
                case 12:
                    gtmpFPB.Image = Resources.page12;
                    break;
                case 13:
                    gtmpFPB.Image = Resources.page13;
                    break;
                case 14:
                    gtmpFPB.Image = Resources.page14;
                    break;
                case 15:
                    gtmpFPB.Image = Resources.page15;
                    break;
                case 16:
                    gtmpFPB.Image = Resources.page16;
                    break;
                case 17:
                    gtmpFPB.Image = Resources.page17;
                    break;
                case 18:
                    gtmpFPB.Image = Resources.page18;
                    break;
                case 19:
                    gtmpFPB.Image = Resources.page19;
                    break;
                case 20:
                    gtmpFPB.Image = Resources.page20;
                    break;
                case 21:
                    gtmpFPB.Image = Resources.page21;
                    break;
                case 22:
                    gtmpFPB.Image = Resources.page22;
                    break;
                case 23:
                    gtmpFPB.Image = Resources.page23;
                    break;
                case 24:
                    gtmpFPB.Image = Resources.page24;
                    break;
                case 25:
                    gtmpFPB.Image = Resources.page25;
                    break;
                case 26:
                    gtmpFPB.Image = Resources.page26;
                    break;
                case 27:
                    gtmpFPB.Image = Resources.page27;
                    break;
                case 28:
                    gtmpFPB.Image = Resources.page28;
                    break;
                case 29:
                    gtmpFPB.Image = Resources.page29;
                    break;
                case 30:
                    gtmpFPB.Image = Resources.page30;
                    break;
                case 31:
                    gtmpFPB.Image = Resources.page31;
                    break;
                case 32:
                    gtmpFPB.Image = Resources.page32;
                    break;
                case 33:
                    gtmpFPB.Image = Resources.page33;
                    break;
                case 34:
                    gtmpFPB.Image = Resources.page34;
                    break;
                case 35:
                    gtmpFPB.Image = Resources.page35;
                    break;
                case 36:
                    gtmpFPB.Image = Resources.page36;
                    break;
                case 37:
                    gtmpFPB.Image = Resources.page37;
                    break;
                case 38:
                    gtmpFPB.Image = Resources.page38;
                    break;
                case 39:
                    gtmpFPB.Image = Resources.page39;
                    break;
                case 40:
                    gtmpFPB.Image = Resources.page40;
                    break;
                case 41:
                    gtmpFPB.Image = Resources.page41;
                    break;
                case 42:
                    gtmpFPB.Image = Resources.page42;
                    break;
                case 43:
                    gtmpFPB.Image = Resources.page43;
                    break;
                case 44:
                    gtmpFPB.Image = Resources.page44;
                    break;
                case 45:
                    gtmpFPB.Image = Resources.page45;
                    break;
                case 46:
                    gtmpFPB.Image = Resources.page46;
                    break;
                case 47:
                    gtmpFPB.Image = Resources.page47;
                    break;
                case 48:
                    gtmpFPB.Image = Resources.page48;
                    break;
                case 49:
                    gtmpFPB.Image = Resources.page49;
                    break;
                case 50:
                    gtmpFPB.Image = Resources.page50;
                    break;
                case 51:
                    gtmpFPB.Image = Resources.page51;
                    break;
                case 52:
                    gtmpFPB.Image = Resources.page52;
                    break;
                case 53:
                    gtmpFPB.Image = Resources.page53;
                    break;
                case 54:
                    gtmpFPB.Image = Resources.page54;
                    break;
                case 55:
                    gtmpFPB.Image = Resources.page55;
                    break;
                case 56:
                    gtmpFPB.Image = Resources.page56;
                    break;
                case 57:
                    gtmpFPB.Image = Resources.page57;
                    break;
                case 58:
                    gtmpFPB.Image = Resources.page58;
                    break;
                case 59:
                    gtmpFPB.Image = Resources.page59;
                    break;
                case 60:
                    gtmpFPB.Image = Resources.page60;
                    break;
                case 61:
                    gtmpFPB.Image = Resources.page61;
                    break;
                case 62:
                    gtmpFPB.Image = Resources.page62;
                    break;
                case 63:
                    gtmpFPB.Image = Resources.page63;
                    break;
            }
            // Stretches the image over the whole bitmap whatever its own size. Only the background
            // is restored here; ink is redrawn afterwards by DrawExistingStroke or by the replay
            // loop.
            gGraphic.DrawImage(gtmpFPB.Image, new Rectangle(0, 0, gRenderBmp.Width, gRenderBmp.Height), 0, 0, gtmpFPB.Image.Width, gtmpFPB.Image.Height, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Animates the current page by repainting its background and redrawing every closed stroke
        /// point by point through DrawSubStroke_R, notifying FuncPictureBack after each point. It
        /// shares pointX, pointY, pointZ and mov_x/mov_y with live input, so after a replay these
        /// hold the last replayed point.
        /// </summary>
        public void ReplayCurrentPage()
        {
            int index1 = gCurPageID;
            gbRepeatPlay = true;
            gbReplayStart = true;
            Rectangle mrect = new Rectangle();
            gbFirstDown_R = true;
            SetBackgroundImage(index1);
            // Only the closed strokes counted by stroke_c are replayed; a stroke still being
            // written is skipped.
            for (int index2 = 0; index2 < stroke_c[index1]; ++index2)
            {
                gPIndex_R = -1;
                gbLastSubStroke_R = false;
                // This local shadows the gColor field, so every replayed stroke is drawn black
                // whatever stroke_color holds.
                Color gColor = Color.Black;
                // The range includes stroke_ep, which is why the end test below compares with ==.
                for (int index3 = stroke_sp[index1][index2]; index3 <= stroke_ep[index1][index2]; ++index3)
                {
                    // Starts at 0 for each stroke's first point, so each stroke begins a fresh
                    // outline in DrawSubStroke_R.
                    ++gPIndex_R;
                    pointX = buf1_x[index1][index3];
                    pointY = buf1_y[index1][index3];
                    pointZ = buf1_z[index1][index3];
                    // Marks the final point so its segment gets the rounded end cap.
                    if (index3 == stroke_ep[index1][index2])
                        gbLastSubStroke_R = true;
                    DrawSubStroke_R(pointX, pointY, gPIndex_R, gColor, stroke_width[index1][index2], pointZ, gGraphic_R);
                    // The scaled copy is used only for the dirty rectangle; DrawSubStroke_R has
                    // already scaled its own copy.
                    pointX *= PB_WIDTH * gScale;
                    pointX /= B5_WIDTH;
                    pointY *= PB_HEIGHT * gScale;
                    pointY /= B5_HEIGHT;
                    if (gPIndex == 0)
                    {
                        mov_x = pointX;
                        mov_y = pointY;
                    }
                    else
                    {
                        // The box is padded by 60 px on each side. Previous (100,50) and new
                        // (110,40) give X 40, Y -20 and size 130 by 130.
                        mrect.X = (int)Math.Min(mov_x, pointX) - 60;
                        mrect.Y = (int)Math.Min(mov_y, pointY) - 60;
                        mrect.Width = (int)Math.Abs(mov_x - pointX) + 120;
                        mrect.Height = (int)Math.Abs(mov_y - pointY) + 120;
                        if (FuncPictureBack != null)
                            FuncPictureBack(mrect, site);
                        mov_x = pointX;
                        mov_y = pointY;
                    }
                }
            }
            // Resets the replay state so a later replay starts clean.
            gPIndex_R = -1;
            gbFirstDown_R = false;
            gbReplayStart = false;
        }


        /// <summary>
        /// Draws one pen point of a live stroke as a filled outline whose half-width follows force.
        /// Index 0 only records a start point and draws a 1-pixel dot. Index 1 draws a thin line
        /// and sets the start direction. From index 2 on, each call fills the piece from the
        /// previous midpoint to the new midpoint, so the drawn ink trails one point behind the pen.
        /// Negative indices draw nothing.
        /// </summary>
        private void DrawSubStroke(float x, float y, int PIndex, Color LColor, int LWidth, int LForce, Graphics Graphic)
        {
            bool flag = true;
            Math.Min(10 * LWidth, LColor.A / 10);
            blackPen.Color = LColor;
            blackPen.Width = 1f;
            mBrush.Color = LColor;
            Graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Graphic.CompositingQuality = CompositingQuality.HighQuality;
            Graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;
            Graphic.SmoothingMode = SmoothingMode.AntiAlias;
            // Converts page units to bitmap pixels, the same way dispose_sxpen_data does for its
            // dirty rectangle.
            x *= PB_WIDTH * gScale;
            x /= B5_WIDTH;
            y *= PB_HEIGHT * gScale;
            y /= B5_HEIGHT;
            if (PIndex == 0)
            {
                g_x0 = x;
                g_y0 = y;
                // Width grows linearly with force over 0 to 1023. With gScale 1 and LWidth 1,
                // force 1023 gives 1.0 and force 511 about 0.5.
                g_p0 = Math.Max(0f, gScale * LWidth * LForce / 1023f);
                Graphic.DrawEllipse(blackPen, g_x0, g_y0, 1f, 1f);
            }
            else if (PIndex == 1)
            {
                g_x1 = x;
                g_y1 = y;
                g_p1 = Math.Max(0f, gScale * LWidth * 1f * LForce / 1023f);
                Graphic.DrawLine(blackPen, g_x0, g_y0, g_x1, g_y1);
                g_vx01 = g_x1 - g_x0;
                g_vy01 = g_y1 - g_y0;
                // Dividing by twice the length and multiplying by g_p0 makes a vector of length
                // g_p0/2. From (0,0) to (10,0) with g_p0 = 2, the norm is about 20, the vector is
                // (1,0) and the normal is (0,-1). The 0.0001 keeps the norm at 0.02 when both
                // points coincide, so the result is zero instead of NaN.
                g_norm = (float)Math.Sqrt(g_vx01 * g_vx01 + g_vy01 * g_vy01 + 0.0001f) * 2f;
                g_vx01 = g_vx01 / g_norm * g_p0;
                g_vy01 = g_vy01 / g_norm * g_p0;
                // Rotating the direction by a quarter turn gives the offset to the outline's first
                // side; the negated offset gives the other side.
                g_n_x0 = g_vy01;
                g_n_y0 = -g_vx01;
            }
            else
            {
                if (PIndex <= 1)
                    return;
                g_x3 = x;
                g_y3 = y;
                g_p3 = Math.Max(0f, gScale * LWidth * LForce / 1023f);
                // Ending each piece at the midpoint lets consecutive pieces meet smoothly. For x1
                // = 10 and x3 = 20, this piece ends at 15 and curves through 10, and the next call
                // continues from 15.
                g_x2 = (g_x1 + g_x3) / 2f;
                g_y2 = (g_y1 + g_y3) / 2f;
                g_p2 = (g_p1 + g_p3) / 2f;
                g_vx21 = g_x1 - g_x2;
                g_vy21 = g_y1 - g_y2;
                g_norm = (float)Math.Sqrt(g_vx21 * g_vx21 + g_vy21 * g_vy21 + 0.0001f) * 2f;
                g_vx21 = g_vx21 / g_norm * g_p2;
                g_vy21 = g_vy21 / g_norm * g_p2;
                g_n_x2 = -g_vy21;
                g_n_y2 = g_vx21;
                GraphPath.Reset();
                GraphPath.StartFigure();
                // The outline runs along one side from x0 to the midpoint, bending through x1, and
                // the third Bezier returns along the other side. The two closing Beziers below
                // form rounded caps.
                GraphPath.AddBezier(g_x0 + g_n_x0, g_y0 + g_n_y0, g_x1 + g_n_x0, g_y1 + g_n_y0, g_x1 + g_n_x2, g_y1 + g_n_y2, g_x2 + g_n_x2, g_y2 + g_n_y2);
                // -g_vx21 points forward, so the end cap bulges past the midpoint.
                if (gbLastSubStroke)
                    GraphPath.AddBezier(g_x2 + g_n_x2, g_y2 + g_n_y2, g_x2 + g_n_x2 - g_vx21, g_y2 + g_n_y2 - g_vy21, g_x2 - g_n_x2 - g_vx21, g_y2 - g_n_y2 - g_vy21, g_x2 - g_n_x2, g_y2 - g_n_y2);
                GraphPath.AddBezier(g_x2 - g_n_x2, g_y2 - g_n_y2, g_x1 - g_n_x2, g_y1 - g_n_y2, g_x1 - g_n_x0, g_y1 - g_n_y0, g_x0 - g_n_x0, g_y0 - g_n_y0);
                // Only the first full piece of a stroke gets the start cap, bulging backward from
                // x0 along -g_vx01.
                if (PIndex == 2)
                    GraphPath.AddBezier(g_x0 - g_n_x0, g_y0 - g_n_y0, g_x0 - g_n_x0 - g_vx01, g_y0 - g_n_y0 - g_vy01, g_x0 + g_n_x0 - g_vx01, g_y0 + g_n_y0 - g_vy01, g_x0 + g_n_x0, g_y0 + g_n_y0);
                GraphPath.CloseFigure();
                Graphic.FillPath(mBrush, GraphPath);
                if (flag)
                    Graphic.DrawPath(blackPen, GraphPath);
                // Shifts the window so the next piece starts at this midpoint with the same
                // normal, which keeps the outline continuous. The direction is negated back to
                // forward.
                g_x0 = g_x2;
                g_y0 = g_y2;
                g_p0 = g_p2;
                g_x1 = g_x3;
                g_y1 = g_y3;
                g_p1 = g_p3;
                g_vx01 = -g_vx21;
                g_vy01 = -g_vy21;
                g_n_x0 = g_n_x2;
                g_n_y0 = g_n_y2;
            }
        }

        /// <summary>
        /// Uses the same geometry as DrawSubStroke but on the g_r* fields and the gbLastSubStroke_R
        /// flag. It creates its own pen, brush and path on every call and disposes them after
        /// drawing.
        /// </summary>
        private void DrawSubStroke_R(float x, float y, int PIndex, Color LColor, int LWidth, int LForce, Graphics Graphic)
        {
            bool flag = true;
            GraphicsPath graphicsPath = new GraphicsPath();
            Math.Min(10 * LWidth, LColor.A / 10);
            Pen pen = new Pen(LColor, 1f);
            SolidBrush solidBrush = new SolidBrush(LColor);
            Graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Graphic.CompositingQuality = CompositingQuality.HighQuality;
            Graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;
            Graphic.SmoothingMode = SmoothingMode.AntiAlias;
            x *= PB_WIDTH * gScale;
            x /= B5_WIDTH;
            y *= PB_HEIGHT * gScale;
            y /= B5_HEIGHT;
            if (PIndex == 0)
            {
                g_rx0 = x;
                g_ry0 = y;
                g_rp0 = Math.Max(0f, gScale * LWidth * LForce / 1023f);
                Graphic.DrawEllipse(pen, g_rx0, g_ry0, 1f, 1f);
                solidBrush.Dispose();
                pen.Dispose();
                graphicsPath.Dispose();
            }
            else if (PIndex == 1)
            {
                g_rx1 = x;
                g_ry1 = y;
                g_rp1 = Math.Max(0f, gScale * LWidth * 1f * LForce / 1023f);
                Graphic.DrawLine(pen, g_rx0, g_ry0, g_rx1, g_ry1);
                g_rvx01 = g_rx1 - g_rx0;
                g_rvy01 = g_ry1 - g_ry0;
                g_rnorm = (float)Math.Sqrt(g_rvx01 * g_rvx01 + g_rvy01 * g_rvy01 + 0.0001f) * 2f;
                g_rvx01 = g_rvx01 / g_rnorm * g_rp0;
                g_rvy01 = g_rvy01 / g_rnorm * g_rp0;
                g_rn_x0 = g_rvy01;
                g_rn_y0 = -g_rvx01;
                solidBrush.Dispose();
                pen.Dispose();
                graphicsPath.Dispose();
            }
            else
            {
                if (PIndex <= 1)
                    return;
                g_rx3 = x;
                g_ry3 = y;
                g_rp3 = Math.Max(0f, gScale * LWidth * LForce / 1023f);
                g_rx2 = (g_rx1 + g_rx3) / 2f;
                g_ry2 = (g_ry1 + g_ry3) / 2f;
                g_rp2 = (g_rp1 + g_rp3) / 2f;
                g_rvx21 = g_rx1 - g_rx2;
                g_rvy21 = g_ry1 - g_ry2;
                g_rnorm = (float)Math.Sqrt(g_rvx21 * g_rvx21 + g_rvy21 * g_rvy21 + 0.0001f) * 2f;
                g_rvx21 = g_rvx21 / g_rnorm * g_rp2;
                g_rvy21 = g_rvy21 / g_rnorm * g_rp2;
                g_rn_x2 = -g_rvy21;
                g_rn_y2 = g_rvx21;
                graphicsPath.Reset();
                graphicsPath.StartFigure();
                graphicsPath.AddBezier(g_rx0 + g_rn_x0, g_ry0 + g_rn_y0, g_rx1 + g_rn_x0, g_ry1 + g_rn_y0, g_rx1 + g_rn_x2, g_ry1 + g_rn_y2, g_rx2 + g_rn_x2, g_ry2 + g_rn_y2);
                if (gbLastSubStroke_R)
                    graphicsPath.AddBezier(g_rx2 + g_rn_x2, g_ry2 + g_rn_y2, g_rx2 + g_rn_x2 - g_rvx21, g_ry2 + g_rn_y2 - g_rvy21, g_rx2 - g_rn_x2 - g_rvx21, g_ry2 - g_rn_y2 - g_rvy21, g_rx2 - g_rn_x2, g_ry2 - g_rn_y2);
                graphicsPath.AddBezier(g_rx2 - g_rn_x2, g_ry2 - g_rn_y2, g_rx1 - g_rn_x2, g_ry1 - g_rn_y2, g_rx1 - g_rn_x0, g_ry1 - g_rn_y0, g_rx0 - g_rn_x0, g_ry0 - g_rn_y0);
                if (PIndex == 2)
                    graphicsPath.AddBezier(g_rx0 - g_rn_x0, g_ry0 - g_rn_y0, g_rx0 - g_rn_x0 - g_rvx01, g_ry0 - g_rn_y0 - g_rvy01, g_rx0 + g_rn_x0 - g_rvx01, g_ry0 + g_rn_y0 - g_rvy01, g_rx0 + g_rn_x0, g_ry0 + g_rn_y0);
                graphicsPath.CloseFigure();
                Graphic.FillPath(solidBrush, graphicsPath);
                if (flag)
                    Graphic.DrawPath(pen, graphicsPath);
                g_rx0 = g_rx2;
                g_ry0 = g_ry2;
                g_rp0 = g_rp2;
                g_rx1 = g_rx3;
                g_ry1 = g_ry3;
                g_rp1 = g_rp3;
                g_rvx01 = -g_rvx21;
                g_rvy01 = -g_rvy21;
                g_rn_x0 = g_rn_x2;
                g_rn_y0 = g_rn_y2;
                solidBrush.Dispose();
                pen.Dispose();
                graphicsPath.Dispose();
            }
        }

        /// <summary>
        /// Redraws all closed strokes of PageID onto gGraphic without animation, using the live
        /// curve state and each stroke's stored width, then sends a single whole-bitmap
        /// notification.
        /// </summary>
        public void DrawExistingStroke(int PageID)
        {
            for (int index1 = 0; index1 < stroke_c[PageID]; ++index1)
            {
                gPIndex = -1;
                gbLastSubStroke = false;
                // Shadows the gColor field; stored strokes are redrawn black.
                Color gColor = Color.Black;
                for (int index2 = stroke_sp[PageID][index1]; index2 <= stroke_ep[PageID][index1]; ++index2)
                {
                    ++gPIndex;
                    if (index2 == stroke_ep[PageID][index1])
                        gbLastSubStroke = true;
                    DrawSubStroke(buf1_x[PageID][index2], buf1_y[PageID][index2], gPIndex, gColor, stroke_width[PageID][index1], buf1_z[PageID][index2], gGraphic);
                }
            }
            if (FuncPictureBack != null)
                FuncPictureBack(Rectangle.Empty, site);
            // Leaves gPIndex at -1, so the live curve state is treated as empty afterwards.
            gPIndex = -1;
        }

        /// <summary>
        /// Handles one incoming message. Text without "sxpen_receivedot" is ignored before any JSON
        /// parsing. For a dot message it draws and stores the dot according to its type.
        /// </summary>
        public void dispose_sxpen_data(string data)
        {

            if (!data.Contains("sxpen_receivedot"))
                return;

            JObject jObj = JObject.Parse(data);
            Dot dot = default(Dot);

            dot.x = jObj.Value<int>("x");
            dot.y = jObj.Value<int>("y");
            dot.fx = jObj.Value<int>("fx");
            dot.fy = jObj.Value<int>("fy");
            dot.force = jObj.Value<int>("force");
            dot.timeLong = jObj.Value<uint>("timeLong");
            dot.type = jObj.Value<int>("type");
            dot.count = jObj.Value<int>("count");

            // Page selection below uses the site field, not dot.pageId.
            dot.pageId = jObj.Value<int>("pageId");            

            Rectangle mrect = new Rectangle();
            // fx and fy add a fraction of a unit. x = 51 with fx = 15 gives 52, which scales to 52
            // * 194 / 102 = 98.9 pixels.
            pointX = dot.x + dot.fx / 15f;
            pointY = dot.y + dot.fy / 15f;
            pointZ = dot.force;
            // Flips Y so that larger page values move up the bitmap. y = 100 with fy = 30 gives
            // 102, flipped to 40, which scales to 40 * 269 / 142 = 75.8 pixels.
            pointY = B5_HEIGHT - pointY;
            // gpointX1/gpointY1 keep the page-unit position for drawing and storage; pointX/pointY
            // go on to pixels for the dirty rectangle.
            gpointX = pointX;
            gpointY = pointY;
            gpointX1 = pointX;
            gpointY1 = pointY;
            pointX *= PB_WIDTH * gScale;
            pointX /= B5_WIDTH;
            pointY *= PB_HEIGHT * gScale;
            pointY /= B5_HEIGHT;
            // Type 0 opens a stroke, type 1 extends it and type 2 closes it; any other type is
            // ignored.
            if (dot.type != 0)
            {
                if (dot.type != 1)
                {
                    if (dot.type != 2)
                        return;
                    // This compares scaled pixel values. A dot at raw (0,0) flips to page Y 142
                    // and scales to (0, 269), so it takes this branch: the stroke count is
                    // incremented and the dot is neither drawn nor stored.
                    if (pointX <= 0f && pointY >= B5_HEIGHT)
                    {
                        stroke_c[gCurPageID]++;
                        gPIndex = -1;
                    }
                    else
                    {
                        if (!gbFirstDown)
                            return;
                        // The closing dot is drawn and stored twice. The first pass, at the
                        // unchanged index, draws up to the midpoint between the previous point and
                        // the end. In the second pass the end is both x1 and x3, so the midpoint
                        // equals the end and the outline reaches it with a cap. The stroke
                        // therefore holds two copies of its last point.
                        DrawSubStroke(gpointX1, gpointY1, gPIndex, System.Drawing.Color.Black, gWidth, pointZ, gGraphic);
                        mrect.X = (int)Math.Min(mov_x, pointX) - 60;
                        mrect.Y = (int)Math.Min(mov_y, pointY) - 60;
                        mrect.Width = (int)Math.Abs(mov_x - pointX) + 120;
                        mrect.Height = (int)Math.Abs(mov_y - pointY) + 120;
                        if (FuncPictureBack != null)
                        {
                            FuncPictureBack(mrect, site);
                        }
                        mov_x = pointX;
                        mov_y = pointY;
                        buf1_x[gCurPageID][point_c[gCurPageID]] = gpointX1;
                        buf1_y[gCurPageID][point_c[gCurPageID]] = gpointY1;
                        buf1_z[gCurPageID][point_c[gCurPageID]] = pointZ;
                        buf1_c[gCurPageID][point_c[gCurPageID]] = dot.count;
                        buf1_a[gCurPageID][point_c[gCurPageID]] = dot.angle;
                        stroke_ep[gCurPageID][stroke_c[gCurPageID]] = point_c[gCurPageID];
                        point_c[gCurPageID]++;
                        ++gPIndex;
                        // Requests the end cap for the second pass.
                        gbLastSubStroke = true;
                        DrawSubStroke(gpointX1, gpointY1, gPIndex, System.Drawing.Color.Black, gWidth, pointZ, gGraphic);
                        mrect.X = (int)Math.Min(mov_x, pointX) - 60;
                        mrect.Y = (int)Math.Min(mov_y, pointY) - 60;
                        mrect.Width = (int)Math.Abs(mov_x - pointX) + 120;
                        mrect.Height = (int)Math.Abs(mov_y - pointY) + 120;
                        if (FuncPictureBack != null)
                        {
                            FuncPictureBack(mrect, site);
                        }
                        mov_x = pointX;
                        mov_y = pointY;
                        buf1_x[gCurPageID][point_c[gCurPageID]] = gpointX1;
                        buf1_y[gCurPageID][point_c[gCurPageID]] = gpointY1;
                        buf1_z[gCurPageID][point_c[gCurPageID]] = pointZ;
                        buf1_c[gCurPageID][point_c[gCurPageID]] = dot.count;
                        buf1_a[gCurPageID][point_c[gCurPageID]] = dot.angle;
                        stroke_ep[gCurPageID][stroke_c[gCurPageID]] = point_c[gCurPageID];
                        point_c[gCurPageID]++;
                        // Only here does the stroke become part of stroke_c, which makes it
                        // visible to DrawExistingStroke and ReplayCurrentPage.
                        stroke_c[gCurPageID]++;
                        gPIndex = -1;
                        gbFirstDown = false;
                    }
                }
                else
                {
                    // Clears the end-cap flag so an intermediate segment never gets a cap. The
                    // index is advanced before drawing so each move dot takes the next point
                    // index.
                    gbLastSubStroke = false;
                    ++gPIndex;
                    DrawSubStroke(gpointX1, gpointY1, gPIndex, System.Drawing.Color.Black, gWidth, pointZ, gGraphic);
                    mrect.X = (int)Math.Min(mov_x, pointX) - 60;
                    mrect.Y = (int)Math.Min(mov_y, pointY) - 60;
                    mrect.Width = (int)Math.Abs(mov_x - pointX) + 120;
                    mrect.Height = (int)Math.Abs(mov_y - pointY) + 120;
                    if (FuncPictureBack != null)
                    {
                        FuncPictureBack(mrect, site);
                    }
                    mov_x = pointX;
                    mov_y = pointY;
                    buf1_x[gCurPageID][point_c[gCurPageID]] = gpointX1;
                    buf1_y[gCurPageID][point_c[gCurPageID]] = gpointY1;
                    buf1_z[gCurPageID][point_c[gCurPageID]] = pointZ;
                    buf1_c[gCurPageID][point_c[gCurPageID]] = dot.count;
                    buf1_a[gCurPageID][point_c[gCurPageID]] = dot.angle;
                    // Keeps stroke_ep pointing at the newest point while the stroke is still open.
                    stroke_ep[gCurPageID][stroke_c[gCurPageID]] = point_c[gCurPageID];
                    point_c[gCurPageID]++;
                }
            }
            else
            {
                // A type 0 dot restarts the point index, so this point becomes the start of a new
                // outline.
                gPIndex = 0;
                // On a page change, the new page's background is painted and its stored strokes
                // are redrawn before the new stroke starts. DrawExistingStroke leaves gPIndex at
                // -1 when it returns.
                if (gCurPageID != site)
                {
                    SetBackgroundImage(site);
                    gCurPageID = site;
                    DrawExistingStroke(gCurPageID);
                }
                // Opens the stroke at the next free point slot of the page. Color and width are
                // recorded at the stroke's slot, which stroke_c will only count once the stroke
                // closes.
                stroke_sp[gCurPageID][stroke_c[gCurPageID]] = point_c[gCurPageID];
                stroke_color[gCurPageID][stroke_c[gCurPageID]] = gColor;
                stroke_width[gCurPageID][stroke_c[gCurPageID]] = gWidth;
                DrawSubStroke(gpointX1, gpointY1, gPIndex, System.Drawing.Color.Black, gWidth, pointZ, gGraphic);
                buf1_x[gCurPageID][point_c[gCurPageID]] = gpointX1;
                buf1_y[gCurPageID][point_c[gCurPageID]] = gpointY1;
                buf1_z[gCurPageID][point_c[gCurPageID]] = pointZ;
                buf1_c[gCurPageID][point_c[gCurPageID]] = dot.count;
                buf1_a[gCurPageID][point_c[gCurPageID]] = dot.angle;
                stroke_ep[gCurPageID][stroke_c[gCurPageID]] = point_c[gCurPageID];
                point_c[gCurPageID]++;
                mov_x = pointX;
                mov_y = pointY;
                // Lets a following type 2 dot close this stroke.
                gbFirstDown = true;
            }
        }
    }
}
