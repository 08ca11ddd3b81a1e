/*
 * These xUnit tests drive the screen saver's MainForm without a message loop: they read its
 * private fields (path, pictureBox1, timer1) by reflection and call its protected On… methods to
 * simulate timer ticks, mouse moves, key presses and clicks. Every test class inherits FormTest,
 * whose constructor and Dispose set up and undo the shared state: the resource resolver,
 * XDG_CONFIG_HOME, the registry interval and the temporary folders. Parallel runs are disabled
 * because that environment variable, the registry key and Application.OpenForms are process- or
 * user-wide.
 */
extern alias ScreenSaverExe;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppResources;
using ColorDeskerSS;
using Microsoft.Win32;
using Xunit;
using EmbeddedAssemblyLoader = ScreenSaverExe::Resources.EmbeddedAssemblyLoader;
using ProgramResources = ScreenSaverExe::Resources.AppResources;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScreenSaver.Tests {
	// Each test starts as Main does, with the resource resolver; MainForm's wallpapers folder lies under a
	// temporary XDG_CONFIG_HOME, and the registry interval is put back afterwards.
	public abstract class FormTest : IDisposable {
		const string REGPATH = @"Software\ColorDesker";
		/// <summary>
		/// The two sizes differ in width and height, so a shown image can be recognised by its
		/// size, and files named by width cannot overwrite each other.
		/// </summary>
		protected static readonly Size[] Sizes = { new Size(40, 30), new Size(20, 50) };
		/// <summary>
		/// A fresh random name under the temp folder; the constructor only sets it as a variable
		/// and does not create it.
		/// </summary>
		readonly string config = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly string savedInterval;

		protected FormTest() {
			EmbeddedAssemblyLoader.RegisterResourceResolver();
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
			// CreateSubKey opens the key or creates it; savedInterval is null when the value is
			// absent, which SetInterval later turns back into a deletion.
			using (var key = Registry.CurrentUser.CreateSubKey(REGPATH))
				savedInterval = (string)key.GetValue("interval");
		}

		public void Dispose() {
			// The list is copied first because disposing a form removes it from OpenForms, which
			// would break enumerating the live collection.
			foreach (var form in Application.OpenForms.Cast<Form>().ToList())
				form.Dispose();
			SetInterval(savedInterval);
			// MainForm's Windows-style path makes the wallpapers folder one whose name begins with config's.
			foreach (var folder in Directory.GetDirectories(Path.GetTempPath(), Path.GetFileName(config) + "*"))
				Directory.Delete(folder, true);
		}

		protected static void SetInterval(string value) {
			using (var key = Registry.CurrentUser.CreateSubKey(REGPATH)) {
				// Passing false makes the deletion a no-op instead of an exception when the value
				// is already missing.
				if (value == null)
					key.DeleteValue("interval", false);
				else
					key.SetValue("interval", value);
			}
		}

		// Puts two images of different sizes into the form's wallpapers folder, then shows the form.
		protected static MainForm Shown(MainForm form) {
			string path = (string)Field(form, "path");
			Directory.CreateDirectory(path);
			foreach (var size in Sizes)
				using (var image = new Bitmap(size.Width, size.Height))
					image.Save(Path.Combine(path, size.Width + ".png"));
			form.Show();
			return form;
		}

		protected static object Field(object target, string name) {
			// A missing or renamed field makes GetField return null, so the test fails with a
			// NullReferenceException here.
			return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		// Raises an event the way the component itself does, through its protected On… method.
		protected static void Raise(object component, string method, EventArgs e) {
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, new object[] { e });
		}

		protected static MouseEventArgs Mouse(int x, int y) {
			return new MouseEventArgs(MouseButtons.None, 0, x, y, 0);
		}
	}

	public class FullScreenTests : FormTest {
		[Theory]
		[InlineData("3", 3000)]
		[InlineData(null, 20000)]
		[InlineData("abc", 5000)]
		public void ShowsAWallpaperStretchedOverTheScreenAndChangesItAtTheRegistryInterval(string interval, int milliseconds) {
			// The three cases assert that "3" gives 3000 ms, a missing value gives 20000 ms and an
			// unparsable "abc" gives 5000 ms.
			SetInterval(interval);
			var form = Shown(new MainForm(Screen.PrimaryScreen.Bounds));
			var picture = (PictureBox)Field(form, "pictureBox1");
			var timer = (Timer)Field(form, "timer1");
			Assert.Equal(Screen.PrimaryScreen.Bounds.Size, form.Size);
			Assert.Equal(form.ClientSize, picture.Size);
			Assert.Equal(PictureBoxSizeMode.StretchImage, picture.SizeMode);
			Assert.True(timer.Enabled);
			Assert.Equal(milliseconds, timer.Interval);
			var first = picture.Image.Size;
			Assert.Contains(first, Sizes);
			// Ticks repeat until the image size changes, capped at 30 so the test ends even if it
			// never does; the next assertion then requires the other size.
			for (int tick = 0; tick < 30 && picture.Image.Size == first; tick++)
				Raise(timer, "OnTick", EventArgs.Empty);
			Assert.Equal(Sizes.Single(size => size != first), picture.Image.Size);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void WithoutAnImageToShowItStaysOpenAndBlank(bool folderHoldsAFile) {
			var form = new MainForm(Screen.PrimaryScreen.Bounds);
			if (folderHoldsAFile) {
				string path = (string)Field(form, "path");
				Directory.CreateDirectory(path);
				// The folder exists but holds only a non-image file, which must leave the picture
				// empty and the timer off.
				File.WriteAllText(Path.Combine(path, "desktop.ini"), "[.ShellClassInfo]");
			}
			form.Show();
			Assert.Null(((PictureBox)Field(form, "pictureBox1")).Image);
			Assert.False(((Timer)Field(form, "timer1")).Enabled);
			Assert.False(form.IsDisposed);
		}
	}

	public class ClosingTests : FormTest {
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void MouseMovesOfAtMostFivePixelsKeepItOpenALargerOneCloses(bool onPicture) {
			var form = Shown(new MainForm(Screen.PrimaryScreen.Bounds));
			object target = onPicture ? Field(form, "pictureBox1") : form;
			Raise(target, "OnMouseMove", Mouse(100, 100));
			// This point is exactly five pixels away on each axis, so the form must stay open.
			Raise(target, "OnMouseMove", Mouse(105, 95));
			Assert.False(form.IsDisposed);
			// This point is 11 pixels in x from the first point and 6 from the second, so it is
			// more than five away from either.
			Raise(target, "OnMouseMove", Mouse(111, 95));
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void AKeyPressOrAClickOnThePictureCloses() {
			var form = Shown(new MainForm(Screen.PrimaryScreen.Bounds));
			Raise(form, "OnKeyPress", new KeyPressEventArgs('a'));
			Assert.True(form.IsDisposed);
			// A new form is needed because the key press disposed the first one.
			form = Shown(new MainForm(Screen.PrimaryScreen.Bounds));
			Raise(Field(form, "pictureBox1"), "OnClick", EventArgs.Empty);
			Assert.True(form.IsDisposed);
		}
	}

	public class PreviewTests : FormTest {
		[Fact]
		public void FillsThePreviewPaneAndIgnoresMouseMovesAndKeyPresses() {
			// A borderless 152×112 form stands in as the host window whose handle the preview
			// constructor receives.
			var pane = new Form { FormBorderStyle = FormBorderStyle.None, ClientSize = new Size(152, 112) };
			pane.Show();
			var form = Shown(new MainForm(pane.Handle));
			var picture = (Control)Field(form, "pictureBox1");
			Assert.Equal(pane.ClientSize, form.Size);
			Assert.Equal(Point.Empty, form.Location);
			Assert.Equal(pane.ClientSize, picture.Size);
			// These moves span far more than five pixels, yet in preview mode the form must still
			// stay open.
			Raise(form, "OnMouseMove", Mouse(10, 10));
			Raise(picture, "OnMouseMove", Mouse(100, 100));
			Raise(form, "OnMouseMove", Mouse(140, 20));
			Raise(form, "OnKeyPress", new KeyPressEventArgs('a'));
			Assert.False(form.IsDisposed);
		}
	}

	public class ResourceTests : FormTest {
		[Fact]
		public void IconsComeOnlyFromTheEmbeddedAssembly() {
			using (var form = new MainForm(Screen.PrimaryScreen.Bounds))
				Assert.IsType<Icon>(form.Icon);
			Assert.IsType<Icon>(Resources2.App);
			// Neither assembly may carry compiled .resources, so the icons above can only have
			// come through the registered resolver.
			foreach (var assembly in new[] { typeof(MainForm).Assembly, typeof(EmbeddedAssemblyLoader).Assembly })
				Assert.DoesNotContain(assembly.GetManifestResourceNames(), name => name.EndsWith(".resources"));
		}

		[Fact]
		public void EveryTypedResourceOfTheProgramComesBack() {
			var properties = typeof(ProgramResources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
				.Where(property => property.PropertyType == typeof(Bitmap) || property.PropertyType == typeof(string)).ToList();
			// The program must expose exactly 32 non-public static Bitmap or string resource
			// properties; adding or removing one changes this count.
			Assert.Equal(32, properties.Count);
			foreach (var property in properties) {
				object value = property.GetValue(null);
				if (property.PropertyType == typeof(Bitmap))
					Assert.IsType<Bitmap>(value);
				else
					Assert.False(string.IsNullOrEmpty((string)value), property.Name);
			}
		}
	}
}
