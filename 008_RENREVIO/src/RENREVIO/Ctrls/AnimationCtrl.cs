/*
 * Displays one image from its image list, chosen by ImageIndex and stretched over the whole client
 * area, or a white fill when that slot holds no image. Initialize starts a worker thread and sets
 * the running flag. Start and Stop toggle that flag, and CleanUp aborts the thread. All four take
 * a lock on the control itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;


namespace RENREVIO.Ctrls
{
	public class AnimationCtrl : System.Windows.Forms.UserControl
	{
		#region Global Variables
		private System.Windows.Forms.ImageList _images;

		private System.ComponentModel.IContainer components;
		private int _imageIndex;

		private Thread _wrkThread;
		private int _interval = 500;
		private bool _running = false;
		#endregion

		public AnimationCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Set up the control to improve version 

			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			// With UserPaint and AllPaintingInWmPaint, the background erase is skipped and OnPaint
			// draws everything, while DoubleBuffer draws off-screen to avoid flicker.
			SetStyle(ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// The thread is started before _running is assigned, and both steps happen under the same
		/// lock as Start, Stop and CleanUp.
		/// </summary>
		public void Initialize(bool start)
		{
			lock (this)
			{
				_wrkThread = new Thread(new ThreadStart(DoWork));
				_wrkThread.Start();
				_running = start;
			}
		}

		public void CleanUp()
		{
			lock (this)
			{
				// Does nothing if Initialize was never called.
				if (_wrkThread != null)
					_wrkThread.Abort();
			}
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			_images	= new System.Windows.Forms.ImageList(components);
			_images.ImageSize = new System.Drawing.Size(16, 16);
			_images.TransparentColor = System.Drawing.Color.Transparent;
			this.Name = "AnimationCtrl";
		}
		#endregion

		#region Properties

		public System.Windows.Forms.ImageList Images
		{
			get
			{
				return _images;
			}
			set
			{
				_images = value;
			}
		}

		public int ImageIndex
		{
			get
			{
				return _imageIndex;
			}
			set
			{
				_imageIndex = value;
			}
		}

		public int ImageInterval
		{
			get
			{
				return _interval;
			}
			set
			{
				_interval = value;
			}
		}

		public void Start()
		{
			lock (this)
			{
				_running = true;
			}
		}

		public void Stop()
		{
			lock (this)
			{
				_running = false;
			}
		}
		#endregion

		#region Protected Methods

		private void DoWork()
		{
		}

		#endregion

		#region Overriden Methods
		protected override void OnPaint(PaintEventArgs e)
		{
			try
			{
				base.OnPaint(e);
				// The ImageList indexer throws for an out-of-range index (for example ImageIndex 5
				// with three images), and the empty catch swallows it, leaving only the base
				// paint.
				Image img = _images.Images[_imageIndex];
				if (img == null)
				{
					e.Graphics.FillRectangle(Brushes.White, ClientRectangle);
				}
				else
				{
					e.Graphics.DrawImage(img, ClientRectangle);
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion
	}
}
