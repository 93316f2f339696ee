namespace ReportManager.Properties {

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ReportManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap dsnhanvien {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("dsnhanvien", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap md_04_08_logo_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("md_04_08_logo_on", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap md_04_08_logo_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("md_04_08_logo_off", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap dsbenhnhan {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("dsbenhnhan", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap thCongNoBenhNhan {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("thCongNoBenhNhan", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap banluongnv {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("banluongnv", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap tonghopthuchi {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tonghopthuchi", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap baoCaoChiLabo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("baoCaoChiLabo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap tonghopTTbenhnhan {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tonghopTTbenhnhan", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap baocaoLichHen {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("baocaoLichHen", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap EventLog {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EventLog", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap TTtheoNhanVien {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TTtheoNhanVien", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Zoom_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Zoom_16x16", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Printer_16x16_21 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Printer_16x16_21", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Close_16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Close_16x16", resourceCulture)));
            }
        }
    }
}
