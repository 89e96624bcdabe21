/*
 * Shows three WPF windows, one of which (logfile) plots a scrolling line chart of random values.
 * ChartLogWindow is a Canvas that holds the value range, sample count, spacing and refresh period,
 * and maps a value to a canvas Y coordinate. ChartLogDataSet fills that canvas with one Line per
 * sample plus a fixed border and grid. It then starts a background thread that adds a new value
 * every UpdateTimer milliseconds and marshals the Y updates onto the canvas's dispatcher. It also
 * recomputes X positions whenever the canvas resizes.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Shapes;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Controls;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Effects;
using System.Windows.Interop;
using System.Windows.Forms;
namespace itracker
{
    /// <summary>
    /// logfile.xaml 的互動邏輯
    /// </summary>
	public partial class logfile : Window
	{   
		public logfile()
		{
            this.InitializeComponent();
            // The data set is not stored, but its running thread and the SizeChanged handler keep
            // it alive. MaxValue can be set after construction because it is reread on every
            // refresh.
            ChartLogDataSet a = new ChartLogDataSet(this.Log_1, new ChartLogDataSet.NextValueDelegate(this.NextValue));
            a.LineThickness = 1;
            this.Log_1.MaxValue = 100;
		}
        private Random random = new Random();
        private double NextValue()
        {
            // The upper bound of Random.Next is exclusive, so samples range from 0 to 99. This is
            // called only from the data thread.
            return (double)random.Next(0, 100);
        }
		private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			this.DragMove();
		}
		private void OnClose(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
    }
    public partial class profile_info : Window
	{   
		public profile_info()
		{
            this.InitializeComponent();
		}
    }
    public partial class config_setting : Window
	{   
		public config_setting()
		{
            this.InitializeComponent();
		}
    }
    /// <summary>
    /// Sizes and bounds are plain properties. MaintainHistoryCount is read only when a
    /// ChartLogDataSet is constructed, so changing it later has no effect. UpdateTimer is a
    /// Thread.Sleep argument in milliseconds.
    /// </summary>
    public class ChartLogWindow:Canvas//用來控制繪圖邊界，需要另外撰寫資料和繪圖物件
    {
        public double MaxValue { get; set; }
        public double MinValue { get; set; }
        public int UpdateTimer { get; set; }//更新計時器
        public int MaintainHistoryCount { get; set; }//繪圖上限
        public double MinValueSpacing { get; set; }
        public ChartLogWindow()
        {
            this.MaxValue = 100;
            this.MinValue = 0;
            this.UpdateTimer = 1000;
            this.MaintainHistoryCount = 100;
            this.MinValueSpacing = 3;

        }        
        /// <summary>
        /// Inverts the axis so larger values sit higher. For example, with a height of 200 and a
        /// range of 0 to 100, the value 25 maps to 200 - 0.25*200 = 150. MaxValue must differ from
        /// MinValue or the division gives a non-finite result.
        /// </summary>
        public double scaleY(double value)
        {
            return this.ActualHeight-(value - MinValue) / (MaxValue - MinValue) * this.ActualHeight;
        }
    }

    /// <summary>
    /// Owns the sample list and the Line shapes added to the monitor canvas. Y coordinates are
    /// changed only inside the dispatcher callback, and X coordinates only in Canvas_SizeChanged.
    /// </summary>
    public class ChartLogDataSet
    {
        private List<double> values;
        private List<Line> lines;
        private List<Line> lines_Back;
        private ChartLogWindow monitor;
        private NextValueDelegate next;
        private bool running;
        private System.Windows.Media.Brush lineBrush;
        private double lineThickness;
        public delegate double NextValueDelegate();
        public ChartLogDataSet(ChartLogWindow monitor, NextValueDelegate next)
        {
            this.monitor = monitor;
            this.next = next;
            this.values = new List<double>();
            this.lines = new List<Line>();
            this.lines_Back = new List<Line>();
            this.running = true;
            this.lineBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 3, 214, 47));
            this.lineThickness = 0.5;


            // One sample and one Line are created per history slot. Until the first refresh, every
            // line lies flat at Y 0, the top of the canvas.
            for (int j = 0; j < monitor.MaintainHistoryCount; j++)
            {
                values.Add(0);
                Line al = new Line() { X1 = j , X2 = j + 1, Y1 = 0, Y2 = 0, Stroke = this.LineBrush, StrokeThickness = this.lineThickness };
                lines.Add(al);
                monitor.Children.Add(al);
            }

            // The grid uses the canvas's Width and Height rather than ActualWidth, and it is drawn
            // only here, so resizing does not move it.
            DrawBackgroundAndGrid();

            int iNum = 0;
            // The thread is a background thread, so it does not keep the process alive; its loop
            // has no exit, and clearing IsRunning only switches it to 20-second sleeps.
            Thread t = new Thread(delegate()
            {
                while (true)
                {
                    if (this.running == true)
                    {
                        Thread.Sleep(monitor.UpdateTimer);

                        // Adding to the end and removing index 0 keeps the count at
                        // MaintainHistoryCount. The newest sample is always rightmost, so the
                        // trace scrolls left.
                        this.values.Add(next());
                        this.values.RemoveAt(0);
                        iNum++;

                       // Line objects belong to the UI thread, so they must be changed through the
                       // dispatcher. Invoke waits until the update has run.
                       monitor.Dispatcher.Invoke(DispatcherPriority.Background, new RefreshDelegate(
                       delegate()
                       {
                           
                               // Segment i joins sample i to sample i+1. The final Line in the
                               // list is skipped here and in Canvas_SizeChanged, so it keeps its
                               // initial coordinates.
                               for (int i = 0; i < this.lines.Count - 1 && i < values.Count - 1; i++)
                               {
                                   // Clamping keeps out-of-range samples drawn on the top or
                                   // bottom border.
                                   double v1 = Math.Max(Math.Min(this.values[i], monitor.MaxValue), monitor.MinValue);
                                   double v2 = Math.Max(Math.Min(this.values[i + 1], monitor.MaxValue), monitor.MinValue);
                                   this.lines[i].Y1 = monitor.scaleY(v1);
                                   this.lines[i].Y2 = monitor.scaleY(v2);                            

                               }                        

                       }));
                    }
                    else
                    {
                        try
                        {
                            // relinguish control for a while, 20 seconds in this case. 
                            // wait can be interrupted using a  Thread.Interrupt()
                            Thread.Sleep(new TimeSpan(0, 0, 20));
                        }
                        catch (Exception ex)
                        {
                            // it's a thread interrupt, do nothing.
                        }
                    }
                }
            });
            t.Name = "Data Update";
            t.IsBackground = true;
            t.Start();
            monitor.SizeChanged += new SizeChangedEventHandler(Canvas_SizeChanged);
            // Called once by hand with null arguments, so X positions exist before the first
            // SizeChanged event.
            Canvas_SizeChanged(this, null);
        }

        private void Canvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double actualWidth = this.monitor.ActualWidth;
            // Before layout, ActualWidth is 0, so the declared Width is used instead.
            if (actualWidth == 0)
                actualWidth = this.monitor.Width;

            // With a width of 300 and 100 lines, dX = 300/99 ≈ 3.03. That is at least 3, so the
            // segments stretch across the whole width.
            double dX = actualWidth / (this.lines.Count - 1);

            if (dX >= this.monitor.MinValueSpacing)
            {
                for (int i = 0; i < this.lines.Count - 1; i++)
                {
                    this.lines[i].X1 = i * dX;
                    this.lines[i].X2 = (i * dX) + dX;
                }
            }
            else
            {
                // With a width of 200, dX ≈ 2.02 is below the spacing of 3. Then lineSpan = 98*3+3
                // = 297 and offset = -97. The oldest segments start off the left edge, and segment
                // 98 ends at X = 98*3+3-97 = 200, the right edge.
                double lineSpan = ((this.lines.Count - 2) * this.monitor.MinValueSpacing) + this.monitor.MinValueSpacing;
                double offset = actualWidth - lineSpan;
                for (int i = 0; i < this.lines.Count - 1; i++)
                {
                    this.lines[i].X1 = (i * this.monitor.MinValueSpacing) + offset;
                    this.lines[i].X2 = (i * this.monitor.MinValueSpacing) + this.monitor.MinValueSpacing + offset;
                }
            }

        }

        private void DrawBackgroundAndGrid()
        {
            Line l1 = new Line() { X1 = 0, X2 = 0, Y1 = 0, Y2 = this.monitor.Height, Stroke = this.LineBrush, StrokeThickness = 3 };
            lines_Back.Add(l1);
            monitor.Children.Add(l1);

            Line l2 = new Line() { X1 = 0, X2 = this.monitor.Width, Y1 = 0, Y2 = 0, Stroke = this.LineBrush, StrokeThickness = 3 };
            lines_Back.Add(l2);
            monitor.Children.Add(l2);

            Line l3 = new Line() { X1 = this.monitor.Width, X2 = this.monitor.Width, Y1 = 0, Y2 = this.monitor.Height, Stroke = this.LineBrush, StrokeThickness = 3 };
            lines_Back.Add(l3);
            monitor.Children.Add(l3);

            Line l4 = new Line() { X1 = 0, X2 = this.monitor.Width, Y1 = this.monitor.Height, Y2 = this.monitor.Height, Stroke = this.LineBrush, StrokeThickness = 3 };
            lines_Back.Add(l4);
            monitor.Children.Add(l4);

            // Vertical grid lines are placed every 5 units. A width of 300 gives i from 0 to 60,
            // which is 61 lines.
            for (int i = 0; i <= this.monitor.Width / 5; i++)
            {
                Line al = new Line() { X1 = i * 5, X2 = i * 5, Y1 = 0, Y2 = this.monitor.Height, Stroke = this.LineBrush, StrokeThickness = this.lineThickness };
                lines_Back.Add(al);
                monitor.Children.Add(al);
            }

            for (int i = 0; i <= this.monitor.Height / 5; i++)
            {
                Line al = new Line() { X1 = 0, X2 = this.monitor.Width, Y1 = i * 5, Y2 = i * 5, Stroke = this.LineBrush, StrokeThickness = this.lineThickness };
                lines_Back.Add(al);
                monitor.Children.Add(al);
            }

        }

        /// <summary>
        /// When this is cleared, the thread checks again only after each 20-second sleep. Setting
        /// it back to true can therefore take up to 20 seconds to resume updates.
        /// </summary>
        public bool IsRunning
        {
            get { return this.running; }
            set { this.running = value; }
        }

        /// <summary>
        /// The setter restyles only the data lines. The border and grid keep the brush they were
        /// given when created.
        /// </summary>
        public System.Windows.Media.Brush LineBrush
        {
            get { return this.lineBrush; }
            set
            {
                this.lineBrush = value;
                foreach (Line l in this.lines)
                {
                    l.Stroke = this.lineBrush;
                }
            }
        }

        /// <summary>
        /// Like LineBrush, this affects only the data lines. The logfile setting of 1 thickens the
        /// trace, while the grid stays at the 0.5 it was given in the constructor.
        /// </summary>
        public double LineThickness
        {
            get { return this.lineThickness; }
            set
            {
                this.lineThickness = value;
                foreach (Line l in this.lines)
                {
                    l.StrokeThickness = this.lineThickness;
                }
            }
        }

        /// <summary>
        /// Gives Dispatcher.Invoke a concrete delegate type for the anonymous refresh method.
        /// </summary>
        private delegate void RefreshDelegate();
    }
}
