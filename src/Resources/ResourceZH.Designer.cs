namespace LormeVel.Resources {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceZH {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceZH() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LormeVel.Resources.ResourceZH", typeof(ResourceZH).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   使用当前线程的 CurrentUICulture 属性。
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
        
        internal static string AutomaticLut {
            get {
                return ResourceManager.GetString("AutomaticLut", resourceCulture);
            }
        }
        
        internal static string AvgiTempPic {
            get {
                return ResourceManager.GetString("AvgiTempPic", resourceCulture);
            }
        }
        
        internal static string AvgTemp {
            get {
                return ResourceManager.GetString("AvgTemp", resourceCulture);
            }
        }
        
        internal static string BoxExamine {
            get {
                return ResourceManager.GetString("BoxExamine", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CheckNetwork {
            get {
                return ResourceManager.GetString("CheckNetwork", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string DataPath {
            get {
                return ResourceManager.GetString("DataPath", resourceCulture);
            }
        }
        
        internal static string DetectDev {
            get {
                return ResourceManager.GetString("DetectDev", resourceCulture);
            }
        }
        
        internal static string DevConnection {
            get {
                return ResourceManager.GetString("DevConnection", resourceCulture);
            }
        }
        
        internal static string DevDisconnect {
            get {
                return ResourceManager.GetString("DevDisconnect", resourceCulture);
            }
        }
        
        internal static string DeviceConnection {
            get {
                return ResourceManager.GetString("DeviceConnection", resourceCulture);
            }
        }
        
        internal static string DeviceDisconnect {
            get {
                return ResourceManager.GetString("DeviceDisconnect", resourceCulture);
            }
        }
        
        internal static string DeviceNotFind {
            get {
                return ResourceManager.GetString("DeviceNotFind", resourceCulture);
            }
        }
        
        internal static string DrawArrow {
            get {
                return ResourceManager.GetString("DrawArrow", resourceCulture);
            }
        }
        
        internal static string DrawEllipse {
            get {
                return ResourceManager.GetString("DrawEllipse", resourceCulture);
            }
        }
        
        internal static string DrawLabel {
            get {
                return ResourceManager.GetString("DrawLabel", resourceCulture);
            }
        }
        
        internal static string DrawLine {
            get {
                return ResourceManager.GetString("DrawLine", resourceCulture);
            }
        }
        
        internal static string DrawLines {
            get {
                return ResourceManager.GetString("DrawLines", resourceCulture);
            }
        }
        
        internal static string DrawPoint {
            get {
                return ResourceManager.GetString("DrawPoint", resourceCulture);
            }
        }
        
        internal static string DrawPolygon {
            get {
                return ResourceManager.GetString("DrawPolygon", resourceCulture);
            }
        }
        
        internal static string DrawRec {
            get {
                return ResourceManager.GetString("DrawRec", resourceCulture);
            }
        }
        
        internal static string EncryptFail {
            get {
                return ResourceManager.GetString("EncryptFail", resourceCulture);
            }
        }
        
        internal static string EncryptSuccess {
            get {
                return ResourceManager.GetString("EncryptSuccess", resourceCulture);
            }
        }
        
        internal static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        internal static string FindVersion {
            get {
                return ResourceManager.GetString("FindVersion", resourceCulture);
            }
        }
        
        internal static string GlobalTemp {
            get {
                return ResourceManager.GetString("GlobalTemp", resourceCulture);
            }
        }
        
        internal static string HighAlert {
            get {
                return ResourceManager.GetString("HighAlert", resourceCulture);
            }
        }
        
        internal static string HighlightLut {
            get {
                return ResourceManager.GetString("HighlightLut", resourceCulture);
            }
        }
        
        internal static string ImgGrade1 {
            get {
                return ResourceManager.GetString("ImgGrade1", resourceCulture);
            }
        }
        
        internal static string ImgGrade2 {
            get {
                return ResourceManager.GetString("ImgGrade2", resourceCulture);
            }
        }
        
        internal static string ImgGrade3 {
            get {
                return ResourceManager.GetString("ImgGrade3", resourceCulture);
            }
        }
        
        internal static string Imgvary {
            get {
                return ResourceManager.GetString("Imgvary", resourceCulture);
            }
        }
        
        internal static string LanguageEN {
            get {
                return ResourceManager.GetString("LanguageEN", resourceCulture);
            }
        }
        
        internal static string LanguageES {
            get {
                return ResourceManager.GetString("LanguageES", resourceCulture);
            }
        }
        
        internal static string LanguageZH {
            get {
                return ResourceManager.GetString("LanguageZH", resourceCulture);
            }
        }
        
        internal static string Lattice {
            get {
                return ResourceManager.GetString("Lattice", resourceCulture);
            }
        }
        
        internal static string LineMsg {
            get {
                return ResourceManager.GetString("LineMsg", resourceCulture);
            }
        }
        
        internal static string MaxiTempPic {
            get {
                return ResourceManager.GetString("MaxiTempPic", resourceCulture);
            }
        }
        
        internal static string MaxTemp {
            get {
                return ResourceManager.GetString("MaxTemp", resourceCulture);
            }
        }
        
        internal static string MEnable {
            get {
                return ResourceManager.GetString("MEnable", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string NotDetectDev {
            get {
                return ResourceManager.GetString("NotDetectDev", resourceCulture);
            }
        }
        
        internal static string NotEnable {
            get {
                return ResourceManager.GetString("NotEnable", resourceCulture);
            }
        }
        
        internal static string NotFindVersion {
            get {
                return ResourceManager.GetString("NotFindVersion", resourceCulture);
            }
        }
        
        internal static string NotOpenDev {
            get {
                return ResourceManager.GetString("NotOpenDev", resourceCulture);
            }
        }
        
        internal static string OpenDev {
            get {
                return ResourceManager.GetString("OpenDev", resourceCulture);
            }
        }
        
        internal static string RecordStart {
            get {
                return ResourceManager.GetString("RecordStart", resourceCulture);
            }
        }
        
        internal static string RecordStop {
            get {
                return ResourceManager.GetString("RecordStop", resourceCulture);
            }
        }
        
        internal static string ResetChart {
            get {
                return ResourceManager.GetString("ResetChart", resourceCulture);
            }
        }
        
        internal static string SaveDataTemp {
            get {
                return ResourceManager.GetString("SaveDataTemp", resourceCulture);
            }
        }
        
        internal static string ScaleLut {
            get {
                return ResourceManager.GetString("ScaleLut", resourceCulture);
            }
        }
        
        internal static string SensorTemp {
            get {
                return ResourceManager.GetString("SensorTemp", resourceCulture);
            }
        }
        
        internal static string ShapeReset {
            get {
                return ResourceManager.GetString("ShapeReset", resourceCulture);
            }
        }
        
        internal static string ShowHighTemp {
            get {
                return ResourceManager.GetString("ShowHighTemp", resourceCulture);
            }
        }
        
        internal static string ShowLowTemp {
            get {
                return ResourceManager.GetString("ShowLowTemp", resourceCulture);
            }
        }
        
        internal static string StartVideo {
            get {
                return ResourceManager.GetString("StartVideo", resourceCulture);
            }
        }
        
        internal static string StopVideo {
            get {
                return ResourceManager.GetString("StopVideo", resourceCulture);
            }
        }
        
        internal static string TaskAlertPic {
            get {
                return ResourceManager.GetString("TaskAlertPic", resourceCulture);
            }
        }
        
        internal static string TaskFrequency {
            get {
                return ResourceManager.GetString("TaskFrequency", resourceCulture);
            }
        }
        
        internal static string TaskInfo {
            get {
                return ResourceManager.GetString("TaskInfo", resourceCulture);
            }
        }
        
        internal static string TaskMsg {
            get {
                return ResourceManager.GetString("TaskMsg", resourceCulture);
            }
        }
        
        internal static string TaskPic {
            get {
                return ResourceManager.GetString("TaskPic", resourceCulture);
            }
        }
        
        internal static string TaskShowTemp {
            get {
                return ResourceManager.GetString("TaskShowTemp", resourceCulture);
            }
        }
        
        internal static string TaskTitle {
            get {
                return ResourceManager.GetString("TaskTitle", resourceCulture);
            }
        }
        
        internal static string Temp {
            get {
                return ResourceManager.GetString("Temp", resourceCulture);
            }
        }
        
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        internal static string YAxisAI {
            get {
                return ResourceManager.GetString("YAxisAI", resourceCulture);
            }
        }
        
        internal static string YAxisDown {
            get {
                return ResourceManager.GetString("YAxisDown", resourceCulture);
            }
        }
        
        internal static string YAxisIn {
            get {
                return ResourceManager.GetString("YAxisIn", resourceCulture);
            }
        }
        
        internal static string YAxisManual {
            get {
                return ResourceManager.GetString("YAxisManual", resourceCulture);
            }
        }
        
        internal static string YAxisOut {
            get {
                return ResourceManager.GetString("YAxisOut", resourceCulture);
            }
        }
        
        internal static string YAxisUp {
            get {
                return ResourceManager.GetString("YAxisUp", resourceCulture);
            }
        }
    }
}
