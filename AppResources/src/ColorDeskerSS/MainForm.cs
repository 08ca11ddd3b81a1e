/*
 * Shows a borderless slideshow of images from the user's ColorDesker wallpaper folder, either over
 * given screen bounds or inside a host preview window. Load gathers the files that open as images,
 * shows a random one and starts the timer, whose ticks swap in other random picks. In full-screen
 * mode, a key, a click or a mouse move ends the application; preview mode ignores keys and mouse
 * moves.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using AppResources;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ColorDeskerSS {
	public class MainForm : Form {
		const string REGPATH = @"Software\ColorDesker";

		System.ComponentModel.IContainer components = null;
		PictureBox pictureBox1;
		Timer timer1;
		/// <summary>
		/// True only when the form is hosted in a preview window; it switches off the key and
		/// mouse-move exits and the title overlay.
		/// </summary>
		bool PrvCheck = false;
		/// <summary>
		/// Seconds between pictures as text; replaced by the registry value named interval when
		/// that key can be opened or created.
		/// </summary>
		string interval = "20";

		//cursor check
		Point lastMousePosition = new Point();


		List<string> ImageFiles = new List<string>();
		string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ColorDesker\Wallpapers\";
		Random rnd = new Random();

		[DllImport("user32.dll")]
		static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
		[DllImport("user32.dll")]
		static extern int SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);
		[DllImport("user32.dll", SetLastError = true)]
		static extern int GetWindowLong(IntPtr hWnd, int nIndex);
		[DllImport("user32.dll")]
		static extern bool GetClientRect(IntPtr hWnd, out Rectangle lpRect);




		public MainForm(Rectangle Bounds) {
			InitializeComponent();
			this.Bounds = Bounds;
		}

		/// <summary>
		/// Makes the form a child of the preview window by adding the 0x40000000 style bit to its
		/// window style, then sizes the form and picture box to the parent's client area.
		/// </summary>
		public MainForm(IntPtr PreviewWndHandle) {InitializeComponent(); SetParent(this.Handle, PreviewWndHandle);SetWindowLong(this.Handle, -16, new IntPtr(GetWindowLong(this.Handle, -16) | 0x40000000));Rectangle ParentRect;GetClientRect(PreviewWndHandle, out ParentRect);this.Size = ParentRect.Size;this.Location = new Point(0, 0);pictureBox1.Size = ParentRect.Size;pictureBox1.Location =new Point(0,0);PrvCheck = true;}

		/// <summary>
		/// Files that Image.FromFile rejects with OutOfMemoryException are skipped. The timer
		/// starts only if an image was found. An interval of "20" becomes 20000 ms, and text that
		/// is not a number becomes 5000 ms.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e) {Cursor.Hide();TopMost = true;if (Directory.Exists(path))foreach (var Imagefile in Directory.EnumerateFiles(path, "*.*", SearchOption.TopDirectoryOnly)) try {using (Image.FromFile(Imagefile)) ImageFiles.Add(Imagefile);} catch (OutOfMemoryException) {}var index = rnd.Next(0, ImageFiles.Count);if (ImageFiles.Count > 0) {pictureBox1.Image = Image.FromFile(ImageFiles[index]);timer1.Enabled=true;}using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REGPATH, true) ?? Registry.CurrentUser.CreateSubKey(REGPATH))if (key != null)interval = (string)key.GetValue("interval", "20");if (int.TryParse(interval, out int seconds))timer1.Interval = seconds * 1000;else timer1.Interval = 5000;}
		private void EventClose(object sender, EventArgs e) {ExitApplication();}
		private void MainForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {if (!PrvCheck)EventClose(sender, e);}
		private void ExitApplication() {Application.Exit();}
		private void MainForm_KeyDown(object sender, KeyEventArgs e) {if (!PrvCheck)EventClose(sender, e);}

		/// <summary>
		/// Runs only when the list is not empty, so Next(0, Count) always yields a valid index.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			pictureBox1.Image = null;
			var index = rnd.Next(0, ImageFiles.Count);
			pictureBox1.Image = Image.FromFile(ImageFiles[index]);
			GC.Collect();

		}

		/// <summary>
		/// The first move only records the position; later moves of more than 5 pixels on either
		/// axis close the application.
		/// </summary>
		private void MainForm_MouseMove(object sender, MouseEventArgs e) {if (!PrvCheck) {if (!lastMousePosition.IsEmpty)if (Math.Abs(lastMousePosition.X - e.X) > 5 || Math.Abs(lastMousePosition.Y - e.Y) > 5)EventClose(sender, e);lastMousePosition = e.Location;} }
		private void pictureBox1_MouseMove(object sender, MouseEventArgs e) {
			if (!PrvCheck) {
				if (!lastMousePosition.IsEmpty)if (Math.Abs(lastMousePosition.X - e.X) > 5 || Math.Abs(lastMousePosition.Y - e.Y) > 5)EventClose(sender, e);
				lastMousePosition = e.Location;
			}
		}

		private void EventKeyPress(object sender, KeyPressEventArgs e) {if (!PrvCheck)EventClose(sender, e);}

		private void pictureBox1_Click(object sender, EventArgs e) {EventClose(sender, e);}

		/// <summary>
		/// Centers the title: with a width of 800 and a text width of 200, it starts at x = 300,
		/// and the icon is drawn at 800/2 - 200 + 10 = 210.
		/// </summary>
		private void pictureBox1_Paint(object sender, PaintEventArgs e) {
			if (!PrvCheck) {
				using (var font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold)) {
					SizeF strSize = e.Graphics.MeasureString("ColorDesker Screen Saver", font);
					e.Graphics.DrawString("ColorDesker Screen Saver", font, Brushes.BlanchedAlmond, new Point( e.ClipRectangle.Width / 2 - (int)(strSize.Width / 2), 2));
					e.Graphics.DrawIcon(Resources2.App, e.ClipRectangle.Width / 2 - (int)strSize.Width + 10, 0);
				}
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			pictureBox1 = new PictureBox();
			timer1 = new Timer(components);
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			this.SuspendLayout();
			// pictureBox1
			pictureBox1.Dock = DockStyle.Fill;
			pictureBox1.Location = new Point(0, 0);
			pictureBox1.Name = StringTable.ReadString(756);
			pictureBox1.Size = new Size(252, 172);
			pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			pictureBox1.Click += new EventHandler(pictureBox1_Click);
			pictureBox1.Paint += new PaintEventHandler(pictureBox1_Paint);
			pictureBox1.MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
			pictureBox1.PreviewKeyDown += new PreviewKeyDownEventHandler(MainForm_PreviewKeyDown);
			// timer1
			timer1.Interval = 5000;
			timer1.Tick += new EventHandler(timer1_Tick);
			// MainForm
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(252, 172);
			this.Controls.Add(pictureBox1);
			this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject(StringTable.ReadString(499));
			this.Name = StringTable.ReadString(795);
			this.Text = StringTable.ReadString(812);
			this.Load += new EventHandler(MainForm_Load);
			this.KeyDown += new KeyEventHandler(MainForm_KeyDown);
			this.KeyPress += new KeyPressEventHandler(EventKeyPress);
			this.MouseMove += new MouseEventHandler(MainForm_MouseMove);
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			this.ResumeLayout(false);
		}

	}
}
