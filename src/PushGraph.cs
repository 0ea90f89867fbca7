/*
 * Draws a scrolling line chart of pushed samples over a green grid. Push appends a value under a
 * lock, trims the history to a fixed cap and requests a repaint. OnPaint copies the newest values
 * under the same lock and picks a vertical scale from the largest copied value. It then draws the
 * grid lines and the data path from right to left. Reset empties the history, and the chart
 * changes at the next repaint.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BelsaTra.Program
{
    public partial class PushGraph : UserControl
    {
        /// <summary>
        /// Push discards the oldest samples until the history holds no more than this many.
        /// </summary>
        private const int MAX_POINTS = 1000;

        /// <summary>
        /// The blue pen is two pixels wide, is created once in the constructor and is used only for
        /// the data path.
        /// </summary>
        private Pen datapen;
        /// <summary>
        /// This list is shared by Push, Reset and OnPaint, and each of them locks on it, so OnPaint
        /// never copies a half-changed list.
        /// </summary>
        private List<double> data = new List<double>();

        public PushGraph()
        {
            InitializeComponent();
            this.datapen = new Pen(Color.FromArgb(0, 128, 255), 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Sets the pixel spacing of both the samples and the grid: width / 100, with a floor
            // of 10. A width of 800 gives 8, which is raised to 10; a width of 1500 gives 15.
            float size = this.Width / 100.0f;

            if (size < 10)
            {
                size = 10;
            }

            double max = 0;
            float x = 0;
            float y = 0;

            int dataLineIndex = 0;

            // Holds the copied samples newest first, so that the drawing below runs outside the
            // lock.
            List<double> dl = new List<double>();
         
            lock (data)
            {
                dataLineIndex = data.Count - 1;
                x = this.Width;

                // Copies only the samples that can appear on screen, plus a margin. With width
                // 1500 and size 15, x runs from 1500 down to -30, which copies at most 103 values.
                while(dataLineIndex >= 0 && x >= -size * 2)
                {
                    double p = data[dataLineIndex];

                    // The maximum comes from the copied window only, so the scale follows what is
                    // visible.
                    if (p > max)
                    {
                        max = p;
                    }

                    dl.Add(p);

                    --dataLineIndex;
                    x -= size;
                }
            }

            // Every branch below assigns a value, so the scale becomes the smallest step that is
            // at least max. For example, 620 gives 750. A max of 50 or less, including an empty
            // history where max is 0, gives 50. Any value above 20000 plots above the top edge.
            double maxdata = 250;

            if (max > 15000)
            {
                maxdata = 20000;
            }
            else if (max > 10000)
            {
                maxdata = 15000;
            }
            else if (max > 5000)
            {
                maxdata = 10000;
            }
            else if (max > 2500)
            {
                maxdata = 5000;
            }
            else if (max > 2000)
            {
                maxdata = 2500;
            }
            else if (max > 1000)
            {
                maxdata = 2000;
            }
            else if (max > 750)
            {
                maxdata = 1000;
            }
            else if (max > 500)
            {
                maxdata = 750;
            }
            else if (max > 250)
            {
                maxdata = 500;
            }
            else if (max > 100)
            {
                maxdata = 250;
            }
            else if (max > 50)
            {
                maxdata = 100;
            }
            else
            {
                maxdata = 50;
            }

            Pen p2 = Pens.Green;
            // Starts one pixel in from the right edge, with index 0 as the newest sample, so the
            // newest sample sits at the right.
            x = this.Width - 1;
            dataLineIndex = 0;

            float last = -1f;

            GraphicsPath path = new GraphicsPath();
            int dllen = dl.Count;

            while (x > -size)
            {
                e.Graphics.DrawLine(p2, x, 0, x, this.Height);

                if (dataLineIndex < dllen)
                {
                    double m = dl[dataLineIndex];
                    // Maps 0 to the bottom and maxdata to the top. With height 200, maxdata 750
                    // and m 375, y is 100.
                    y = this.Height - (float)(m / maxdata * this.Height);

                    // add line
                    if (last != -1)
                    {
                        // Joins the previous point, one step to the right, to the current point;
                        // the first sample only records last.
                        path.AddLine(x + size, last, x, y);
                    }

                    last = y;

                    ++dataLineIndex;
                }

                x -= size;
            }

            // Horizontal grid lines rise from the bottom with the same spacing as the vertical
            // ones.
            y = this.Height - 1f;

            while (y > 0)
            {
                e.Graphics.DrawLine(p2, 0, y, this.Width, y);
                y -= size;
            }

            // With fewer than two samples the path has no points, so nothing is drawn.
            if (path.PointCount > 0)
            {
                e.Graphics.DrawPath(this.datapen, path);
            }
            path.Dispose();
        }     

        internal void Push(double jobsPerMinute)
        {
            lock (data)
            {
                data.Add(jobsPerMinute);

                // Trims the oldest entries so the history stays within MAX_POINTS.
                while (data.Count > MAX_POINTS)
                {
                    data.RemoveAt(0);
                }
            }
            // Invalidate runs after the lock is released; it only queues a repaint, which locks
            // data again in OnPaint.
            this.Invalidate();
        }

        internal void Reset()
        {
            lock (data)
            {
                data.Clear();
            }
        }
    }
}
