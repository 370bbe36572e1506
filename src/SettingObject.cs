namespace LormeVel
{
    /// <summary>
    /// 设置参数: the values ReadInitFile reads from Data\&lt;device&gt;.dat, the settings dialog edits and
    /// UpdateSetting applies. TempUnit 1 = °C, 2 = °F.
    /// </summary>
    public class SettingObject
    {
        public int AutoExamineUpdate;
        /// <summary>
        /// Defaults to 1 (°C); 2 selects °F, as the class summary gives.
        /// </summary>
        public int TempUnit = 1;
        public int SmoothGrade3D = 3;
        public int TaskTempMode = 1;
        /// <summary>
        /// Has no default array, so it stays null until something assigns it.
        /// </summary>
        public bool[] TaskShowNum;
        public string Language1;
        /// <summary>
        /// This is text, not a bool, so readers must compare it as a string.
        /// </summary>
        public string LanLock1 = "False";
        public string GsWarningSoundName;
        public string PicPath;
        public string VideoPath;
        public string TaskPath;
        public string FormModelName;
        public bool GbHighWarn;
        public bool IsPointTemp;
        public bool IsExceedTempPic;
        public float GfHighWarnTemp;
        public float GdSoundIntervalSeconds;
        public float TaskFrequency;
        public float TempPicVal;
        public float DevEmissivity;
        public float DevHumidity;
        public float DevAmbientTemp;
        public float DevReflectedTemp;
        public float DevRegulate;
        public float DevDistance;
        public float Fixed_temp_min = 20;
        public float Fixed_temp_max = 60;
    }
}
