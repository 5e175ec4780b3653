namespace DriveShaft.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DriveShaft.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        
        internal static System.Drawing.Bitmap ButtonAdd {
            get {
                object obj = ResourceManager.GetObject("ButtonAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonAddClick {
            get {
                object obj = ResourceManager.GetObject("ButtonAddClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonAddReminder {
            get {
                object obj = ResourceManager.GetObject("ButtonAddReminder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonAddReminderClick {
            get {
                object obj = ResourceManager.GetObject("ButtonAddReminderClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonBack {
            get {
                object obj = ResourceManager.GetObject("ButtonBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonBackClick {
            get {
                object obj = ResourceManager.GetObject("ButtonBackClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonBinGreen {
            get {
                object obj = ResourceManager.GetObject("ButtonBinGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonBinGreenClick {
            get {
                object obj = ResourceManager.GetObject("ButtonBinGreenClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonBinRed {
            get {
                object obj = ResourceManager.GetObject("ButtonBinRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonBinRedClick {
            get {
                object obj = ResourceManager.GetObject("ButtonBinRedClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonCar {
            get {
                object obj = ResourceManager.GetObject("ButtonCar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonCarAdd {
            get {
                object obj = ResourceManager.GetObject("ButtonCarAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonCarAddClick {
            get {
                object obj = ResourceManager.GetObject("ButtonCarAddClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonCarClick {
            get {
                object obj = ResourceManager.GetObject("ButtonCarClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonCoins {
            get {
                object obj = ResourceManager.GetObject("ButtonCoins", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonCoinsClick {
            get {
                object obj = ResourceManager.GetObject("ButtonCoinsClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonFuel {
            get {
                object obj = ResourceManager.GetObject("ButtonFuel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonFuelAdd {
            get {
                object obj = ResourceManager.GetObject("ButtonFuelAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonFuelAddClick {
            get {
                object obj = ResourceManager.GetObject("ButtonFuelAddClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonFuelClick {
            get {
                object obj = ResourceManager.GetObject("ButtonFuelClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonGreen {
            get {
                object obj = ResourceManager.GetObject("ButtonGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonGreenClick {
            get {
                object obj = ResourceManager.GetObject("ButtonGreenClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonOff {
            get {
                object obj = ResourceManager.GetObject("ButtonOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonOffClick {
            get {
                object obj = ResourceManager.GetObject("ButtonOffClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonOK {
            get {
                object obj = ResourceManager.GetObject("ButtonOK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonOKClick {
            get {
                object obj = ResourceManager.GetObject("ButtonOKClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonOperationAdd {
            get {
                object obj = ResourceManager.GetObject("ButtonOperationAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonOperationAddClick {
            get {
                object obj = ResourceManager.GetObject("ButtonOperationAddClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonPenGreen {
            get {
                object obj = ResourceManager.GetObject("ButtonPenGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonPenGreenClick {
            get {
                object obj = ResourceManager.GetObject("ButtonPenGreenClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonPenRed {
            get {
                object obj = ResourceManager.GetObject("ButtonPenRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonPenRedClick {
            get {
                object obj = ResourceManager.GetObject("ButtonPenRedClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonRed {
            get {
                object obj = ResourceManager.GetObject("ButtonRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonRedClick {
            get {
                object obj = ResourceManager.GetObject("ButtonRedClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonReminder {
            get {
                object obj = ResourceManager.GetObject("ButtonReminder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonReminderAdd {
            get {
                object obj = ResourceManager.GetObject("ButtonReminderAdd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonReminderAddClick {
            get {
                object obj = ResourceManager.GetObject("ButtonReminderAddClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonReminderClick {
            get {
                object obj = ResourceManager.GetObject("ButtonReminderClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonScrollBottom {
            get {
                object obj = ResourceManager.GetObject("ButtonScrollBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonScrollBottomClick {
            get {
                object obj = ResourceManager.GetObject("ButtonScrollBottomClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonScrollTop {
            get {
                object obj = ResourceManager.GetObject("ButtonScrollTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonScrollTopClick {
            get {
                object obj = ResourceManager.GetObject("ButtonScrollTopClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonSettings {
            get {
                object obj = ResourceManager.GetObject("ButtonSettings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonSettingsClick {
            get {
                object obj = ResourceManager.GetObject("ButtonSettingsClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonWheel {
            get {
                object obj = ResourceManager.GetObject("ButtonWheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ButtonWheelClick {
            get {
                object obj = ResourceManager.GetObject("ButtonWheelClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Calendar {
            get {
                object obj = ResourceManager.GetObject("Calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarItemButtonBin {
            get {
                object obj = ResourceManager.GetObject("CarItemButtonBin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarItemButtonBinClick {
            get {
                object obj = ResourceManager.GetObject("CarItemButtonBinClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarItemButtonPencil {
            get {
                object obj = ResourceManager.GetObject("CarItemButtonPencil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarItemButtonPencilClick {
            get {
                object obj = ResourceManager.GetObject("CarItemButtonPencilClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarItemRect {
            get {
                object obj = ResourceManager.GetObject("CarItemRect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CarItemRectClick {
            get {
                object obj = ResourceManager.GetObject("CarItemRectClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Clock {
            get {
                object obj = ResourceManager.GetObject("Clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelDispenser {
            get {
                object obj = ResourceManager.GetObject("FuelDispenser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelItemButtonBin {
            get {
                object obj = ResourceManager.GetObject("FuelItemButtonBin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelItemButtonBinClick {
            get {
                object obj = ResourceManager.GetObject("FuelItemButtonBinClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelItemButtonPencil {
            get {
                object obj = ResourceManager.GetObject("FuelItemButtonPencil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelItemButtonPencilClick {
            get {
                object obj = ResourceManager.GetObject("FuelItemButtonPencilClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelItemRect {
            get {
                object obj = ResourceManager.GetObject("FuelItemRect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FuelItemRectClick {
            get {
                object obj = ResourceManager.GetObject("FuelItemRectClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoDriveShaft144 {
            get {
                object obj = ResourceManager.GetObject("LogoDriveShaft144", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotificationItemRect {
            get {
                object obj = ResourceManager.GetObject("NotificationItemRect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotificationItemRectClick {
            get {
                object obj = ResourceManager.GetObject("NotificationItemRectClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OperationItemButtonBin {
            get {
                object obj = ResourceManager.GetObject("OperationItemButtonBin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OperationItemButtonBinClick {
            get {
                object obj = ResourceManager.GetObject("OperationItemButtonBinClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OperationItemRect {
            get {
                object obj = ResourceManager.GetObject("OperationItemRect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OperationItemRectClick {
            get {
                object obj = ResourceManager.GetObject("OperationItemRectClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReminderItemButtonBin {
            get {
                object obj = ResourceManager.GetObject("ReminderItemButtonBin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReminderItemButtonBinClick {
            get {
                object obj = ResourceManager.GetObject("ReminderItemButtonBinClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReminderItemRect {
            get {
                object obj = ResourceManager.GetObject("ReminderItemRect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReminderItemRectClick {
            get {
                object obj = ResourceManager.GetObject("ReminderItemRectClick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ScrollDistanceBottom {
            get {
                object obj = ResourceManager.GetObject("ScrollDistanceBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ScrollDistanceMiddle {
            get {
                object obj = ResourceManager.GetObject("ScrollDistanceMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ScrollDistanceTop {
            get {
                object obj = ResourceManager.GetObject("ScrollDistanceTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ScrollNumberDown {
            get {
                object obj = ResourceManager.GetObject("ScrollNumberDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ScrollNumberUp {
            get {
                object obj = ResourceManager.GetObject("ScrollNumberUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap w203 {
            get {
                object obj = ResourceManager.GetObject("w203", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
