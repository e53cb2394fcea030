namespace Seicomm.Properties {
    /// <summary>
    ///   Egy lokalizált erőforrásokat stb. kereső, erősen kötött osztály.
    /// </summary>
    // Ezt az osztályt az osztály ResGen vagy Visual Studio generálta automatikusan.
    // Egy tag hozzáadásához vagy eltávolításához szerkessze a .ResX fájlt, majd a ResGen parancsot futtatva
    // újrafuttatni a Visual Studio – rendszergenerálható argumentumot, vagy újraépítse a .NET-projektumot.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja a névhez rendelt megjelenítési gyorsítótárban szereplő ResourceManager példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Seicomm.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülbírálja az aktuális szál CurrentUICulture tulajdonságát az összes
        ///   erőforrás-hozzárendelés kereséséhez a megadott lokalizálási osztály használatával.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _1366500230562452619free_blue_button_icons_import_md {
            get {
                object obj = ResourceManager.GetObject("1366500230562452619free-blue-button-icons-import-md", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _33897_empty_recycle_bin_trash_icon_blue_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("33897_empty_recycle bin_trash_icon_blue_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _33897_empty_recycle_bin_trash_icon_blue128px {
            get {
                object obj = ResourceManager.GetObject("33897_empty_recycle bin_trash_icon_blue128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _33898_full_recycle_bin_trash_icon_blue_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("33898_full_recycle bin_trash_icon_blue_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _33898_full_recycle_bin_trash_icon_blue128px {
            get {
                object obj = ResourceManager.GetObject("33898_full_recycle bin_trash_icon_blue128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AbbrStorNoButton {
            get {
                object obj = ResourceManager.GetObject("AbbrStorNoButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AbbrStorNoButton_lowsat {
            get {
                object obj = ResourceManager.GetObject("AbbrStorNoButton_lowsat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AboutBackground {
            get {
                object obj = ResourceManager.GetObject("AboutBackground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Accept_Reject_Icon_128px {
            get {
                object obj = ResourceManager.GetObject("Accept_Reject_Icon_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Accept_Reject_Icon_blue_128px {
            get {
                object obj = ResourceManager.GetObject("Accept_Reject_Icon_blue_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ApiKeyChangeBckg_lght_320x240px {
            get {
                object obj = ResourceManager.GetObject("ApiKeyChangeBckg_lght_320x240px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BlackNdWhite {
            get {
                object obj = ResourceManager.GetObject("BlackNdWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cancel_icon_icons_com_73703_cropped_blue_128px {
            get {
                object obj = ResourceManager.GetObject("Cancel_icon-icons.com_73703_cropped_blue_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cancel_icon_icons_com_73703_cropped_blue_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("Cancel_icon-icons.com_73703_cropped_blue_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap exit_logout_2857 {
            get {
                object obj = ResourceManager.GetObject("exit_logout_2857", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap file_explorer_128x112 {
            get {
                object obj = ResourceManager.GetObject("file_explorer_128x112", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap iconfinder_4417104_database_icon_128px {
            get {
                object obj = ResourceManager.GetObject("iconfinder_4417104_database_icon_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap iconfinder_4417104_database_icon_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("iconfinder_4417104_database_icon_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZalvoLix_logo_100x100px {
            get {
                object obj = ResourceManager.GetObject("ZalvoLix_logo_100x100px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon ZalvoLix_Logo_32x32 {
            get {
                object obj = ResourceManager.GetObject("ZalvoLix_Logo_32x32", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ZalvoLix_logo_standard_static_100px {
            get {
                object obj = ResourceManager.GetObject("ZalvoLix_logo_standard_static_100px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap zalvolix_webshop_qr_code_100x100px {
            get {
                object obj = ResourceManager.GetObject("zalvolix_webshop_qr_code_100x100px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap invoice_svgrepo_com_blue_128px {
            get {
                object obj = ResourceManager.GetObject("invoice-svgrepo-com_blue_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap invoice_svgrepo_com_blue_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("invoice-svgrepo-com_blue_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap map_direction_navigation_corner_top_right_blue_icon_128px {
            get {
                object obj = ResourceManager.GetObject("map-direction-navigation-corner-top-right-blue-icon_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap map_direction_navigation_corner_top_right_blue_icon_3layers_128px {
            get {
                object obj = ResourceManager.GetObject("map-direction-navigation-corner-top-right-blue-icon_3layers_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap map_direction_navigation_corner_top_right_blue_icon_3layers_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("map-direction-navigation-corner-top-right-blue-icon_3layers_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap map_direction_navigation_corner_top_right_blue_icon_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("map-direction-navigation-corner-top-right-blue-icon_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap move_waiting_up_alternative_128px {
            get {
                object obj = ResourceManager.GetObject("move-waiting-up-alternative_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap move_waiting_up_alternative_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("move-waiting-up-alternative_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NetConSetupBckg {
            get {
                object obj = ResourceManager.GetObject("NetConSetupBckg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Paomedia_Small_N_Flat_Sign_sync_128 {
            get {
                object obj = ResourceManager.GetObject("Paomedia-Small-N-Flat-Sign-sync.128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Paomedia_Small_N_Flat_Sign_sync_128_lowsat {
            get {
                object obj = ResourceManager.GetObject("Paomedia-Small-N-Flat-Sign-sync_128_lowsat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pdf_icon_128px {
            get {
                object obj = ResourceManager.GetObject("pdf_icon_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pdf_icon_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("pdf_icon_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pencil_writing_blue_circle_20625 {
            get {
                object obj = ResourceManager.GetObject("pencil-writing-blue-circle-20625", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pencil_writing_blue_circle_20625_lowsaturation {
            get {
                object obj = ResourceManager.GetObject("pencil-writing-blue-circle-20625_lowsaturation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pencil_writing_steelblue_circle_20625 {
            get {
                object obj = ResourceManager.GetObject("pencil-writing-steelblue-circle-20625", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RegC_Oil {
            get {
                object obj = ResourceManager.GetObject("RegC_Oil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Rename_bckgrnd {
            get {
                object obj = ResourceManager.GetObject("Rename_bckgrnd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap search_svgrepo_com_blue_128px {
            get {
                object obj = ResourceManager.GetObject("search-svgrepo-com_blue_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap search_svgrepo_com_blue_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("search-svgrepo-com_blue_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SEF_komander_blue_logo {
            get {
                object obj = ResourceManager.GetObject("SEF_komander_blue_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SEF_komander_golden_logo {
            get {
                object obj = ResourceManager.GetObject("SEF_komander_golden_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SEF_komander_golden_rotated_logo {
            get {
                object obj = ResourceManager.GetObject("SEF_komander_golden_rotated_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SEF_komander_purple_logo {
            get {
                object obj = ResourceManager.GetObject("SEF_komander_purple_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SEI_commander_blue_logo {
            get {
                object obj = ResourceManager.GetObject("SEI_commander_blue_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SEI_commander_golden_logo {
            get {
                object obj = ResourceManager.GetObject("SEI_commander_golden_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SEI_commander_golden_rotated_logo {
            get {
                object obj = ResourceManager.GetObject("SEI_commander_golden_rotated_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SEI_commander_purple_logo {
            get {
                object obj = ResourceManager.GetObject("SEI_commander_purple_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap view_6450 {
            get {
                object obj = ResourceManager.GetObject("view_6450", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap view_icon_64px {
            get {
                object obj = ResourceManager.GetObject("view_icon_64px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap view_icon_64px_lowsat {
            get {
                object obj = ResourceManager.GetObject("view_icon_64px_lowsat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap warning_file_explorer_128x112 {
            get {
                object obj = ResourceManager.GetObject("warning_file_explorer_128x112", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap xml_icon_modbrn_lblue_128px {
            get {
                object obj = ResourceManager.GetObject("xml_icon_modbrn_lblue_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap xml_icon_modbrn_lblue_lowsat_128px {
            get {
                object obj = ResourceManager.GetObject("xml_icon_modbrn_lblue_lowsat_128px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap XmlAnBckgrnd {
            get {
                object obj = ResourceManager.GetObject("XmlAnBckgrnd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Egy olyan lokalizált erőforrást keres, amelynek típusa System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap XmlSmpBckgrnd_inv {
            get {
                object obj = ResourceManager.GetObject("XmlSmpBckgrnd_inv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
