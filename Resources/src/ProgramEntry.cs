namespace Resources
{
    static class Program
    {
        [System.STAThread]
        static void Main(string[] args)
        {
            EmbeddedAssemblyLoader.RegisterResourceResolver();
            if (args.Length == 1 && string.Equals(args[0], "/s", System.StringComparison.OrdinalIgnoreCase))
            {
                foreach (var screen in System.Windows.Forms.Screen.AllScreens)
                    new global::ColorDeskerSS.MainForm(screen.Bounds).Show();
                System.Windows.Forms.Application.Run();
            }
            else if (args.Length == 2 && string.Equals(args[0], "/p", System.StringComparison.OrdinalIgnoreCase))
                System.Windows.Forms.Application.Run(new global::ColorDeskerSS.MainForm(new System.IntPtr(long.Parse(args[1]))));
        }
    }
    class EmbeddedAssemblyLoader
    {
        private static readonly System.Reflection.Assembly embeddedAssembly;
        static EmbeddedAssemblyLoader()
        {
            if (embeddedAssembly == null)
            {
                var assembly = System.Reflection.Assembly.GetExecutingAssembly();
                var name = assembly.GetName().Name;
                foreach (var resourceName in assembly.GetManifestResourceNames())
                {
                    if (name == resourceName)
                    {
                        var stream = assembly.GetManifestResourceStream(name);
                        var bytes = global::AppResources.PayloadReader.ReadPayload(stream);
                        embeddedAssembly = System.Reflection.Assembly.Load(bytes);
                        return;
                    }
                }
            }
        }
        internal static void RegisterResourceResolver()
        {
            System.AppDomain.CurrentDomain.ResourceResolve += new System.ResolveEventHandler(OnResourceResolve);
        }
        private static System.Reflection.Assembly OnResourceResolve(
object sender, System.ResolveEventArgs args)
        {
            if (embeddedAssembly == null)
                return embeddedAssembly;
            var resourceNames = embeddedAssembly.GetManifestResourceNames();
            foreach (var resourceName in resourceNames)
            {
                if (resourceName == args.Name)
                    return embeddedAssembly;
            }
            return null;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    class AppResources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal AppResources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::AppResources.StringTable.ReadString(1), typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap _10Minutes
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(72), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _15Minutes
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(91), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _1Hour
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(110), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _5Minutes
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(121), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap About
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(138), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap App
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(149), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string AppMinimize_Message
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(156), resourceCulture);
            }
        }
        internal static string AutoUpdaterNotExist_Message
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(195), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ChangeWallpaper1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(250), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ColorDesker
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(283), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string CustomPhotoNotAvailable_Message
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(306), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Downloaded
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(369), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Exit1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(390), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Facebook1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(401), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap feedback
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(420), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Hate1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(437), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string hateSymbol
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(448), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Love1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(469), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string loveSymbol
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(480), resourceCulture);
            }
        }
        internal static string MessageToColorDeskerTeam
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(501), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap MoreInfo1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(550), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NeverShow1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(569), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string NoInternetConnection_Message
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(590), resourceCulture);
            }
        }
        internal static string NoUpdatesAvailable
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(647), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Offline
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(684), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Refresh1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(699), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string RegisterHotkey_ErrorMessage
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(716), resourceCulture);
            }
        }
        internal static string RegisterScreensaverHotkey_ErrorMessage
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(771), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Startup
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(848), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Twitter1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(863), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string UpdateAvailable_Message
        {
            get
            {
                return ResourceManager.GetString(global::AppResources.StringTable.ReadString(880), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Upgrade1
        {
            get
            {
                object obj = ResourceManager.GetObject(global::AppResources.StringTable.ReadString(927), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
