namespace Resources
{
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
                        var bytes = StreamDecompressor.Decompress(stream);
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceKeys.GetKey(1), typeof(AppResources).Assembly);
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
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(72), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _15Minutes
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(91), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _1Hour
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(110), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap _5Minutes
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(121), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap About
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(138), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap App
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(149), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string AppMinimize_Message
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(156), resourceCulture);
            }
        }
        internal static string AutoUpdaterNotExist_Message
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(195), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ChangeWallpaper1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(250), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ColorDesker
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(283), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string CustomPhotoNotAvailable_Message
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(306), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Downloaded
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(369), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Exit1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(390), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Facebook1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(401), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap feedback
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(420), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Hate1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(437), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string hateSymbol
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(448), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Love1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(469), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string loveSymbol
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(480), resourceCulture);
            }
        }
        internal static string MessageToColorDeskerTeam
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(501), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap MoreInfo1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(550), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NeverShow1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(569), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string NoInternetConnection_Message
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(590), resourceCulture);
            }
        }
        internal static string NoUpdatesAvailable
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(647), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Offline
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(684), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Refresh1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(699), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string RegisterHotkey_ErrorMessage
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(716), resourceCulture);
            }
        }
        internal static string RegisterScreensaverHotkey_ErrorMessage
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(771), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Startup
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(848), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Twitter1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(863), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string UpdateAvailable_Message
        {
            get
            {
                return ResourceManager.GetString(ResourceKeys.GetKey(880), resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Upgrade1
        {
            get
            {
                object obj = ResourceManager.GetObject(ResourceKeys.GetKey(927), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
