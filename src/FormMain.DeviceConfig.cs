/*
 * Loads and saves the per-device settings, finds and opens the thermal camera, reads its serial
 * data, and applies edits from the settings dialog. ReadInitFile fills mainData from INI files
 * under the Data folder, substituting a default for any missing, empty or unparsable value, and
 * mirrors most values into settData. UpdateSetting later copies what the user changed in settData
 * back into mainData and pushes it to the device and the open windows. WriteIniFile saves mainData
 * back, and it does nothing until ReadInitFile has created m_config. MyFindDev must run first to
 * fill devs_list, because MyOpenDev takes an index into that list, sizes every frame buffer from
 * the opened resolution and registers the display callback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Media;
using System.Timers;
using System.IO;
using System.Net;
using System.Resources;
using System.Linq;
using System.Text;
using LormeVel.Properties;
using RallefenUtils;



namespace LormeVel {
    public partial class FormMain : Form {

        /// <summary>
        /// 自动挡板
        /// </summary>
        private void Baffle()
        {
            // Sends the same SetUVC(0x8000, 0) command that UpdateSetting sends before saving
            // temperature parameters, then records in initBaffle that it has been sent.
            UVCManage.SetUVC(0x8000, 0);
            this.initBaffle = true;
        }


        /// <summary>
        /// 温度报框
        /// </summary>
        private void AlertTemp()
        {
            // With no device open there is nothing to silence, so the method leaves the sound
            // state alone.
            if (!is_open) return;
            // Only when the high-temperature warning is enabled does it stop the warning sound and
            // clear gbSoundWarningPlaying, so code that checks the flag sees no sound running.
            if (mainData.GbHighWarn)
            {
                this.gbSoundWarningPlaying = false;
                this.gWarningSound.Stop();
            }
        }

        /// <summary>
        /// 加载警告的声音
        /// </summary>
        /// <param name="soundname"></param>
        /// <returns></returns>
        private SoundPlayer loadWarningSound(string soundname)
        {
            // The executing assembly is needed only for the embedded fallback sound, whose
            // manifest name is built from the assembly's simple name.
            Assembly ass = Assembly.GetExecutingAssembly();

            string defaultNamespace = ass.GetName().Name;
            SoundPlayer sp = null;
            try
            {
                string soundFile = m_SoundPath + "\\" + soundname;
                // A sound name with no matching file under m_SoundPath is replaced by the embedded
                // 03-Falling.wav, loaded from the resource "<assembly
                // name>.Resources.03-Falling.wav". The configured name in mainData is not changed.
                if (!File.Exists(soundFile))
                {
                    soundname = "03-Falling.wav";
                    sp = new SoundPlayer(
                    ass.GetManifestResourceStream(defaultNamespace + ".Resources." + soundname));
                }else
                {
                    sp = new SoundPlayer(soundFile);
                }
            }
            catch (Exception )
            {
                // Any exception while building the player yields null rather than a player, and
                // ReadInitFile and UpdateSetting store that result in gWarningSound as it is.
                return null;
            }
            return sp;
        }



        /// <summary>
        /// Whatever GetValue returns is passed through unchanged. Only an exception is turned into
        /// an empty string.
        /// </summary>
        public static string ReadInitFileString(INIhelp iNIhelp,string section, string Key)
        {

            try
            {
                return iNIhelp.GetValue(section, Key);

            }
            catch (Exception e)
            {
                return "";
            }


        }

        /// <summary>
        /// Main settings live in Data\&lt;devicenum&gt;.dat and the language in
        /// Data\&lt;devicenum&gt;_hide.dat, so for devicenum "A1" the files are Data\A1.dat and
        /// Data\A1_hide.dat. block_lut.dat is shared by every device. Each key follows the same
        /// pattern: null, empty or unparsable text falls back to a fixed default.
        /// </summary>
        private void ReadInitFile(string devicenum)
        {
            string data_path = System.Windows.Forms.Application.StartupPath + "\\" + "Data";
            string pathDat = data_path + "\\" + devicenum + ".dat";
            string pathDat_LogoHide = data_path + "\\" + devicenum + "_hide.dat"; //云屏宣传显示时隐藏
            string pathDat_blockLut = data_path + "\\" + "block_lut.dat";//分割色带
            if (!Directory.Exists(data_path))
            {
                Directory.CreateDirectory(data_path);
            }
            // Creates an empty main file so that m_config points at an existing file. Close
            // releases the handle that File.Create leaves open.
            if (!File.Exists(pathDat))
            {
                File.Create(pathDat).Close();
            }
            // Language settings are kept in the _hide file; it is written by WriteIniFile, and a
            // missing one gives the defaults.
            m_configLogo = new INIhelp();
            m_configLogo.SetName(pathDat_LogoHide);
            // When block_lut.dat is absent, m_blockLut is not assigned here and keeps whatever
            // value it already had.
            if (File.Exists(pathDat_blockLut))
            {
                m_blockLut = new INIhelp();
                m_blockLut.SetName(pathDat_blockLut);
            }
            
            this.m_config = new INIhelp();
            this.m_config.SetName(pathDat);

            string str;

            try
            {
                // Automatic update checking defaults to 1 when the key is missing or not an
                // integer.
                str = m_config.GetValue("CONFIG", "AutoExamineUpdate");
                if (str == null)
                {
                    mainData.AutoExamineUpdate = 1;
                }
                else
                {
                    mainData.AutoExamineUpdate = int.Parse(str);
                }
            }
            catch (Exception)
            {
                mainData.AutoExamineUpdate = 1;
            }
            // The settings dialog works on settData, so each value copied here is what the dialog
            // starts from and what UpdateSetting compares against.
            settData.AutoExamineUpdate = mainData.AutoExamineUpdate;
            try
            {
                // 更新服务器 as address:port; missing or unreadable keeps http_address and http_port.
                str = m_config.GetValue("CONFIG", "UpdateServer");
                // LastIndexOf finds the last colon, so "abc:8080" gives port 8080 and address
                // "abc:" with the colon kept. A value with no colon gives -1, so all of it is
                // parsed as the port and the address becomes empty. Because the port is assigned
                // first, a port that fails to parse leaves the address unchanged as well.
                int colon = str.LastIndexOf(':');
                http_port = int.Parse(str.Substring(colon + 1));
                http_address = str.Substring(0, colon + 1);
            }
            catch (Exception)
            {
            }

            try
            {
                // LanCode is stored DES-encrypted with encryptKey. A missing key, or one that
                // fails to decrypt, gives an empty language.
                str = m_configLogo.GetValue("CONFIG", "LanCode");
                if (str == null)
                {
                    mainData.Language1 = "";
                }
                else
                {
                    str = RallefenUtils.Crypt.DecryptDES(str, encryptKey);
                    mainData.Language1 = str;
                }
            }
            catch (Exception)
            {
                mainData.Language1 = "";
            }
            settData.Language1 = mainData.Language1;
            try
            {
                // LanLock is kept as text, not a bool. It is encrypted in the same way and
                // defaults to the string "False".
                str = m_configLogo.GetValue("CONFIG", "LanLock");
                if (str == null)
                {
                    mainData.LanLock1 = "False";
                }
                else
                {
                    str = RallefenUtils.Crypt.DecryptDES(str, encryptKey);
                    mainData.LanLock1 = str;
                }
            }
            catch (Exception)
            {
               mainData.LanLock1 = "False";
            }
            settData.LanLock1 = mainData.LanLock1;
            try
            {
                // The colour table index goes only into gLut and is not mirrored into settData.
                str= m_config.GetValue("CONFIG", "Lut");
                if (str == null)
                {
                    this.gLut = 0;
                }
                else
                {
                    if (str != "")
                    {
                        this.gLut = int.Parse(str);                        
                    }
                    else
                    {
                        this.gLut = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                this.gLut = 0;
            }
            
            try
            {
                // bool.Parse accepts "True" or "False" in any letter case, which matches what
                // WriteIniFile writes with bool.ToString. Any other text ends in the catch and
                // becomes false.
                str = m_config.GetValue("CONFIG", "HighWarn");
                if (str == null)
                {
                    mainData.GbHighWarn = false;
                }
                else
                {
                    if (str != "")
                    {
                        mainData.GbHighWarn = bool.Parse(str);
                    }
                    else
                    {
                        mainData.GbHighWarn = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                mainData.GbHighWarn = false;
            }

            try
            {
                // Only unit 2 is shown as °F. Every other stored number, including 1 and
                // unexpected values, is labelled °C.
                str = m_config.GetValue("CONFIG", "TempUnit");
                if (str == null)
                {
                    mainData.TempUnit = 1;
                }
                else
                {
                    if (str != "")
                    {
                        mainData.TempUnit = int.Parse(str);
                    }
                    else
                    {
                        mainData.TempUnit = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                mainData.TempUnit = 1;
            }
            settData.TempUnit = mainData.TempUnit;
            if (mainData.TempUnit == 2)
            { 
                this.tempUnitStr = "°F";
            }
            else
            {
                this.tempUnitStr = "°C";
            }

            try{
                str = m_config.GetValue("CONFIG", "HighWarnTemp");
                if (str == null)
                {
                    mainData.GfHighWarnTemp = 0;
                }
                else
                {
                    if (str != "")
                    {
                        // The threshold is stored in the file as it is, and only
                        // gfHighWarnTempChange below is adjusted for the unit.
                        mainData.GfHighWarnTemp = float.Parse(str);
                    }
                    else
                    {
                        mainData.GfHighWarnTemp = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                mainData.GfHighWarnTemp = 0f;
            }
            if (mainData.TempUnit == 2)
            {
             
                // With unit 2 the working threshold is passed through UnitConversion with mode 1.
                // With any other unit it equals the stored value.
                this.gfHighWarnTempChange = UnitConversion(1, mainData.GfHighWarnTemp);
            }
            else
            {
                
                this.gfHighWarnTempChange = mainData.GfHighWarnTemp;
            }

            try
            {
                str = m_config.GetValue("CONFIG", "WarningSoundName");
               
                if (str == null)
                {
                    // The default name is the same file that loadWarningSound falls back to when a
                    // configured file is missing.
                    mainData.GsWarningSoundName = "03-Falling.wav";
                }
                else
                {
                    if (str != "")
                    {
                        mainData.GsWarningSoundName = str;
                    }
                    else
                    {
                        mainData.GsWarningSoundName = "03-Falling.wav";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                mainData.GsWarningSoundName = "03-Falling.wav";
            }
            // The player is built right after the name is settled, so it may be the embedded
            // fallback, or null if loading failed.
            this.gWarningSound = this.loadWarningSound(mainData.GsWarningSoundName);
            settData.GsWarningSoundName = mainData.GsWarningSoundName;

            try
            {
                str = m_config.GetValue("CONFIG", "SoundIntervalSeconds");
                
                if (str == null)
                {
                    mainData.GdSoundIntervalSeconds = 5f;
                }
                else
                {
                    if (str != "")
                    {
                        mainData.GdSoundIntervalSeconds = float.Parse(str);
                    }
                    else
                    {
                        mainData.GdSoundIntervalSeconds = 5f;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                mainData.GdSoundIntervalSeconds = 5f;
            }
            // This check runs after the defaults, so a missing key gives 5 seconds, while "0" or
            // "-3" read from the file become 1 second.
            if(mainData.GdSoundIntervalSeconds <= 0)
            {
                mainData.GdSoundIntervalSeconds = 1f;
            }
            settData.GdSoundIntervalSeconds = mainData.GdSoundIntervalSeconds;

            try
            {
                str = m_config.GetValue("CONFIG", "ShowHeightTemp");
                
                if (str == null)
                {
                    this.is_show_height_temp = false;
                }
                else
                {
                    if (str != "")
                    {
                        this.is_show_height_temp = bool.Parse(str);
                    }
                    else
                    {
                        this.is_show_height_temp = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                this.is_show_height_temp = false;
            }
            // Only a true value changes the button and menu images. False leaves whatever images
            // the form already has.
            if (this.is_show_height_temp)
            {
                this.panel_but_max_show.BackgroundImage = Properties.Resources.max_cursor_but;
               
                this.temp_high.Image = Properties.Resources.select;
            }

            try
            {
                str = m_config.GetValue("CONFIG", "ShowLowTemp");
                
                if (str == null)
                {
                    this.is_show_low_temp = false;
                }
                else
                {
                    if (str != "")
                    {
                        this.is_show_low_temp = bool.Parse(str);
                    }
                    else
                    {
                        this.is_show_low_temp = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                this.is_show_low_temp = false;
            }
            // Mirrors the high-temperature case above, using the minimum-cursor button image.
            if (this.is_show_low_temp)
            {
                this.panel_but_min_show.BackgroundImage = Properties.Resources.min_cursor_but;
                this.temp_low.Image = Properties.Resources.select;
            }

            try
            {
                str = m_config.GetValue("CONFIG", "ShowPointTemp");
                if (str == null)
                {
                    mainData.IsPointTemp = false;
                }
                else
                {
                    if (str != "")
                    {
                        mainData.IsPointTemp = bool.Parse(str);
                    }
                    else
                    {
                        mainData.IsPointTemp = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ex.ToString());
                mainData.IsPointTemp = false;
            }
            // ShowHeightTemp and ShowLowTemp live in form fields, but ShowPointTemp goes through
            // mainData and is mirrored into settData.
            settData.IsPointTemp = mainData.IsPointTemp;
            try
            {
                str = m_config.GetValue("CONFIG", "ImagePath");                
                if (str == null)
                {
                    mainData.PicPath = "";
                }
                else
                {
                    if (str != "")
                    {
                         mainData.PicPath = str;
                    }
                    else
                    {
                        mainData.PicPath = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ ex.ToString());
                mainData.PicPath = "";
            }
            // An empty or non-existent stored path fails Directory.Exists, so pictures fall back
            // to exe_path\Picture, which is created on first use.
            if (!Directory.Exists(mainData.PicPath))
            {
                mainData.PicPath =  exe_path + "\\" + "Picture";
                if (!Directory.Exists(mainData.PicPath))
                {
                    Directory.CreateDirectory(mainData.PicPath);
                }
            }
            // settData receives the resolved folder, not the raw stored text, so a saved path that
            // no longer exists is replaced everywhere.
            settData.PicPath = mainData.PicPath;
            try
            {
                str = m_config.GetValue("CONFIG", "VideoPath");                
                if (str == null)
                {
                    mainData.VideoPath = "";
                }
                else
                {
                    if (str != "")
                    {
                        mainData.VideoPath = str;
                    }
                    else
                    {
                        mainData.VideoPath = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ ex.ToString());
                mainData.VideoPath = "";
            }
            // Same fallback rule as the picture folder, using exe_path\Video.
            if (!Directory.Exists(mainData.VideoPath))
            {
                mainData.VideoPath = exe_path + "\\" + "Video";
                if (!Directory.Exists(mainData.VideoPath))
                {
                    Directory.CreateDirectory(mainData.VideoPath);
                }
            }
            settData.VideoPath = mainData.VideoPath;
            try
            {
                str = m_config.GetValue("CONFIG", "TaskPath");
              
                if (str == null)
                {
                    mainData.TaskPath = "";
                }
                else
                {
                    if (str != "")
                    {
                        mainData.TaskPath = str;
                    }
                    else
                    {
                        mainData.TaskPath = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ ex.ToString());
                mainData.TaskPath = "";
            }
            // Same fallback rule, using exe_path\Task.
            if (!Directory.Exists(mainData.TaskPath))
            {
                mainData.TaskPath = exe_path + "\\" + "Task";
                if (!Directory.Exists(mainData.TaskPath))
                {
                    Directory.CreateDirectory(mainData.TaskPath);
                }
            }
            settData.TaskPath = mainData.TaskPath;

            try
            {
                str = m_config.GetValue("CONFIG", "TaskFrequency");
               
                if (str == null)
                {
                    mainData.TaskFrequency = 5;
                }
                else
                {
                    if (str != "")
                    {
                        // A parsed value of 2.5 is kept, while 10 is capped to 5 by the check
                        // below.
                        mainData.TaskFrequency = float.Parse(str);
                    }
                    else
                    {
                        mainData.TaskFrequency = 5;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ ex.ToString());
                mainData.TaskFrequency = 5;
            }
            // Values above 5 are capped at 5, and 0 or less, which the timer cannot take, are 5 too.
            if (mainData.TaskFrequency > 5 || mainData.TaskFrequency <= 0)
            {
                mainData.TaskFrequency = 5;
            }
            settData.TaskFrequency = mainData.TaskFrequency;

            try
            {
                str = m_config.GetValue("CONFIG", "TempPicVal");
               
                if (str == null)
                {
                    // TempPicVal defaults to 50 and, unlike TaskFrequency, gets no range check
                    // after parsing.
                    mainData.TempPicVal = 50;
                }
                else
                {
                    if (str != "")
                    {
                        mainData.TempPicVal = float.Parse(str);
                    }
                    else
                    {
                        mainData.TempPicVal = 50;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadInitFile==========="+ ex.ToString());
                mainData.TempPicVal = 50;
            }
            settData.TempPicVal = mainData.TempPicVal;



            try
            {
                // The default literal is stored as it is, and this value is not mirrored into
                // settData here.
                str = m_config.GetValue("CONFIG", "FormModelName");

                if (str == null)
                {
                    mainData.FormModelName = ("GxrE6IAaXK22RAJjaAoudQ))");
                }
                else
                {
                    if (str != "")
                    {
                        mainData.FormModelName = str;
                    }
                    else
                    {
                        mainData.FormModelName = ("GxrE6IAaXK22RAJjaAoudQ))");
                    }
                }
            }
            catch (Exception)
            {
                mainData.FormModelName = ("GxrE6IAaXK22RAJjaAoudQ))");
            }

        }

        /// <summary>
        /// Saves the current mainData values and the two display flags into the files opened by
        /// ReadInitFile. Each value is written as text that ReadInitFile's parsers accept again.
        /// </summary>
        private void WriteIniFile()
        {

            if (m_config == null)
            {
                return;
            }
            // The encrypted language and its lock go only to the _hide file, which ReadInitFile
            // reads. The plain LanguageCode key written to the main file is never read back there.
            string Language = RallefenUtils.Crypt.EncryptDES(mainData.Language1, encryptKey);
            if (m_configLogo != null)
            {
                m_configLogo.SetValue("CONFIG", "LanCode", Language);
                m_configLogo.SetValue("CONFIG", "LanLock", RallefenUtils.Crypt.EncryptDES(mainData.LanLock1, encryptKey));
            }
            // Written in plain text beside the encrypted copy in the _hide file.
            m_config.SetValue("CONFIG", "LanguageCode", mainData.Language1);

            m_config.SetValue("CONFIG", "Lut", gLut.ToString());//颜色
            m_config.SetValue("CONFIG", "HighWarn", mainData.GbHighWarn.ToString());//高温报警
            // The "0.0" format keeps one decimal, so 45.26 is saved as 45.3 and is read back as
            // 45.3.
            m_config.SetValue("CONFIG", "HighWarnTemp", mainData.GfHighWarnTemp.ToString("0.0"));                      //报警温度
            // The "0" format rounds to whole seconds, so 2.6 is saved as 3 and the next
            // ReadInitFile loads 3.
            m_config.SetValue("CONFIG", "SoundIntervalSeconds", mainData.GdSoundIntervalSeconds.ToString("0"));        //报警时间
            m_config.SetValue("CONFIG", "WarningSoundName", mainData.GsWarningSoundName);                               //报警声音
            m_config.SetValue("CONFIG", "TempUnit", mainData.TempUnit.ToString());   //温度单位
            m_config.SetValue("CONFIG", "ShowHeightTemp", is_show_height_temp.ToString());                                        //测高温
            m_config.SetValue("CONFIG", "ShowLowTemp", is_show_low_temp.ToString());                                              //测低温
            m_config.SetValue("CONFIG", "ShowPointTemp", mainData.IsPointTemp.ToString());                                     //点测温
            m_config.SetValue("CONFIG", "ImagePath", mainData.PicPath);                                                  //图片保存路径
            m_config.SetValue("CONFIG", "VideoPath", mainData.VideoPath);                                                 //视频保存路径
            m_config.SetValue("CONFIG", "TaskPath", mainData.TaskPath);                                                   //任务保存路径
            // Written with default float formatting. Both the float ToString here and float.Parse
            // in ReadInitFile use the current culture.
            m_config.SetValue("CONFIG", "TaskFrequency", mainData.TaskFrequency.ToString());                          //任务数据采集频率

            // The software version is recorded for reference only and is not read by ReadInitFile.
            m_config.SetValue("CONFIG", "Version", FormMain.softwareVersion.ToString());
            m_config.SetValue("CONFIG", "AutoExamineUpdate", mainData.AutoExamineUpdate.ToString()); 
            m_config.SetValue("CONFIG", "TempPicVal", mainData.TempPicVal.ToString("0.0")); 
            m_config.SetValue("CONFIG", "FormModelName", mainData.FormModelName);
            
        }

        

        /// <summary>
        /// 获取URL文本的版本号
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string getObjVersion(string url)
        {

            try
            {

                // Issues a plain HTTP/1.1 GET and returns the start of the body as text.
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

                request.Method = "GET";

                request.ProtocolVersion = HttpVersion.Version11;

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;

                if (response.StatusCode == HttpStatusCode.NotFound)

                    return string.Empty;

                Stream stream = response.GetResponseStream();
                byte[] bytes = new byte[1024];

                // Only what the first Read returns is decoded, at most 1024 bytes, so a longer
                // body is cut off.
                int i = stream.Read(bytes, 0, bytes.Length);

                // Decoded with the system default code page rather than a fixed encoding.
                string str = System.Text.Encoding.Default.GetString(bytes, 0, i);

                stream.Close();
                return str;

            }
            catch (Exception)
            {
                Console.WriteLine("请连接网络！");
                // "-2" stands apart from the empty string of the NotFound branch, so callers can
                // tell a failed request from a missing file.
                return "-2";
            }

        }
        /// <summary>
        /// 解密SN
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="ir_sn"></param>
        /// <returns></returns>
        private string DecryptSN(string sn, string ir_sn)
        {
            // NUL padding becomes '0' so the digits after the first two characters can be parsed.
            // For example, "AB12\0\0" becomes "AB1200", Substring(2) is "1200", and 1200 % 127
            // gives a start_num of 57.
            ir_sn = ir_sn.Replace("\0", "0");
            int start_num = int.Parse(ir_sn.Substring(2)) % 127;
            // sn must be at least 12 characters long, because index 11 is used both here and in
            // the swap loop.
            char[] ch_arr = sn.ToArray();
            // Six fixed positions are XORed, three of them with 18 and three with the start_num
            // derived from ir_sn.
            ch_arr[0] = (char)(ch_arr[0] ^ 18);
            ch_arr[8] = (char)(ch_arr[8] ^ 18);
            ch_arr[11] = (char)(ch_arr[11] ^ start_num);
            ch_arr[3] = (char)(ch_arr[3] ^ start_num);
            ch_arr[7] = (char)(ch_arr[7] ^ 18);
            ch_arr[9] = (char)(ch_arr[9] ^ start_num);

            // Then every character, including the ones just changed, is XORed with 29.
            for (int i = 0; i < ch_arr.Length; i++)
            {
                ch_arr[i] = (char)(ch_arr[i] ^ 29);
            }

            // i takes the values 0, 2 and 4, so positions 0 and 7, 2 and 9, and 4 and 11 are
            // swapped.
            for (int i = 0; i < 5; i += 2)
            {
                char temp = ch_arr[i];
                ch_arr[i] = ch_arr[7 + i];
                ch_arr[7 + i] = temp;

            }
            // i takes the values 0, 3 and 6. Positions 0–2 are XORed with the last three
            // characters, positions 3–5 with the last three in reverse order, and positions 6–8
            // with positions 9–11. Each step uses the results of the steps before it, so their
            // order must be kept.
            for (int i = 0; i < 7; i += 3)
            {
                if (i == 0)
                {
                    ch_arr[i] = (char)(ch_arr[i] ^ ch_arr[ch_arr.Length - 3]);
                    ch_arr[i + 1] = (char)(ch_arr[i + 1] ^ ch_arr[ch_arr.Length - 2]);
                    ch_arr[i + 2] = (char)(ch_arr[i + 2] ^ ch_arr[ch_arr.Length - 1]);
                }
                else if (i == 3)
                {
                    ch_arr[i] = (char)(ch_arr[i] ^ ch_arr[ch_arr.Length - 1]);
                    ch_arr[i + 1] = (char)(ch_arr[i + 1] ^ ch_arr[ch_arr.Length - 2]);
                    ch_arr[i + 2] = (char)(ch_arr[i + 2] ^ ch_arr[ch_arr.Length - 3]);
                }
                else
                {
                    ch_arr[i] = (char)(ch_arr[i] ^ ch_arr[i + 3]);
                    ch_arr[i + 1] = (char)(ch_arr[i + 1] ^ ch_arr[i + 4]);
                    ch_arr[i + 2] = (char)(ch_arr[i + 2] ^ ch_arr[i + 5]);
                }
            }
            return new string(ch_arr);
        }
        private string[] GetSN()
        {
            // Returns two strings: index 0 is all 15 bytes of the first buffer, and index 1 is
            // only the first 6 bytes of the second.
            string[] ret = new string[2];
            // Both unmanaged buffers are sized from Marshal.SizeOf(typeof(char)) per character.
            // Only the first 15 and 32 bytes are copied out.
            IntPtr p_ser_0 = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(char)) * 15);
            IntPtr p_ser_1 = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(char)) * 32);

            UVCManage.GetUserSN(100, p_ser_0, p_ser_1, 15);
            byte[] ser_arr_0 = new byte[15];
            byte[] ser_arr_1 = new byte[32];
            Marshal.Copy(p_ser_0, ser_arr_0, 0, 15);
            Marshal.Copy(p_ser_1, ser_arr_1, 0, 32);
            // Both buffers are freed as soon as their bytes are in managed arrays, and before any
            // decoding.
            Marshal.FreeHGlobal(p_ser_0);
            Marshal.FreeHGlobal(p_ser_1);
            // All 15 bytes are decoded, so any trailing NUL bytes stay in the string as '\0'
            // characters.
            ret[0] = Encoding.UTF8.GetString(ser_arr_0);
            ret[1] = Encoding.UTF8.GetString(ser_arr_1, 0, 6);
            return ret;
        }
        private int MyFindDev()
        {
            // devs_list is rebuilt from scratch, so indexes taken from an earlier search no longer
            // apply.
            devs_list.Clear();
            IntPtr[] ads =  new IntPtr[10];
            IntPtr dev_ptr;
            UVCManage.DEVICE[] devs = new UVCManage.DEVICE[10];
            int num = 0;
            int open_num = 0;
            // At most 10 device pointers are requested, and num reports how many of them were
            // filled.
            UVCManage.FindDevs(ads, devs.Length, out num);

            for (int i = 0; i < num; i++)
            {
                dev_ptr = ads[i];
                UVCManage.DEVICE dev = (UVCManage.DEVICE)Marshal.PtrToStructure(dev_ptr, typeof(UVCManage.DEVICE));

                // Only devices whose name equals one of the two listed strings are kept, in the
                // order FindDevs returned them.
                if ("vid_1514&pid_0001".Equals(dev.name) || "vid_04b4&pid_00f8".Equals(dev.name))
                {
                    devs_list.Add(dev);
                    open_num = 1;
                }
            }

            // Returns 1 when at least one matching device was found and 0 otherwise, not the
            // number of devices.
            return open_num;
        }
        private bool MyOpenDev(int num)
        {
            // OpenDev returns 0 on success and fills WIDTH and HIGHT. Any other result returns
            // false before any buffer or callback is touched.
            if (UVCManage.OpenDev(devs_list[num], out WIDTH, out HIGHT) == 0)
            {
                
                // Frames wider than 256 pixels set watchdog_num_flag to 2, and narrower ones set
                // it to 1.
                if (WIDTH > 256)
                {
                    watchdog_num_flag = 2;

                }
                else
                {
                    watchdog_num_flag = 1;
                }
                // Buffers are rebuilt on the first open or when the pixel count changes. For
                // example, moving from 256x192 to 384x288 changes Datalength from 49152 to 110592
                // and triggers a rebuild, while reopening at the same size keeps every buffer.
                if(bitmap == null || Datalength != WIDTH * HIGHT)
                {
                    is_show_3d = false;
                    if (rallefen3DForm != null) rallefen3DForm.UpdateDataLen(WIDTH, HIGHT);
                    Datalength = WIDTH * HIGHT;
                    irForm.irRawDataWidth = WIDTH;
                    irForm.irRawDataHeight = HIGHT;
                    irForm.irMatrixRawDataWidth = WIDTH;
                    irForm.irMatrixRawDataHeight = HIGHT;

                    // Each per-pixel buffer holds one value per pixel. The display buffers hold 3
                    // bytes per pixel, one for each RGB channel.
                    mLastThermImage_replace = new float[irForm.irRawDataWidth * irForm.irRawDataHeight];
                    mLastThermImage_video   = new float[irForm.irRawDataWidth * irForm.irRawDataHeight];

                    displayBuffer = new byte[irForm.irRawDataWidth * irForm.irRawDataHeight * 3];
                    displayBuffer_video = new byte[irForm.irRawDataWidth * irForm.irRawDataHeight * 3];
                    temps = new float[irForm.irRawDataWidth * irForm.irRawDataHeight];
                    // Raw frames carry 4 extra rows, so 256x192 needs 256*196 = 50176 shorts.
                    raws = new short[irForm.irRawDataWidth * (irForm.irRawDataHeight + 4)];
                    src_gray = new byte[irForm.irRawDataWidth * irForm.irRawDataHeight];
                    // The old bitmaps are disposed before new ones replace them, releasing their
                    // GDI+ resources.
                    if(bitmap!= null)
                    {
                        bitmap.Dispose();
                    }
                    if(bitmap_rotate != null)
                    {
                        bitmap_rotate.Dispose();
                    }
                    if(bitmap_video!= null)
                    {
                        bitmap_video.Dispose();
                    }
                    bitmap = new Bitmap(irForm.irRawDataWidth, irForm.irRawDataHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    // The rotated bitmap swaps width and height, for a view turned by 90 degrees.
                    bitmap_rotate = new Bitmap(irForm.irRawDataHeight, irForm.irRawDataWidth, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    // The video bitmap is always 640x480, whatever the sensor size.
                    bitmap_video = new Bitmap(640, 480, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

                    dst_rgb = new byte[irForm.irRawDataWidth * irForm.irRawDataHeight * 3];
                }else
                {
                    // On a reopen at the same size, the 3D window is only told to update its
                    // state.
                    if (rallefen3DForm != null) rallefen3DForm.UpdateState(false);
                }


                // The width the image would need at the full picture-box height decides which side
                // limits the fit. With a 256x192 sensor and an 800x500 box it is 666; 800 is
                // larger, so the height stays 500 and the width becomes 666. With a 600x500 box
                // the width limits, giving 600x450.
                int video_w_for_equal_h = (int)((((float)irForm.irRawDataWidth) * irForm.getPic_h()) / ((float)irForm.irRawDataHeight));
                if (irForm.getPic_w() == video_w_for_equal_h)
                {
                    irForm.imgShowWidth = irForm.getPic_w();
                    irForm.imgShowHeight = irForm.getPic_h();

                }
                else
                {
                    if (irForm.getPic_w() < video_w_for_equal_h)
                    {
                        irForm.imgShowWidth = irForm.getPic_w();
                        irForm.imgShowHeight = (int)(((float)irForm.irRawDataHeight) * irForm.imgShowWidth / ((float)irForm.irRawDataWidth));
                    }
                    else
                    {
                        irForm.imgShowHeight = irForm.getPic_h();
                        irForm.imgShowWidth = (int)(((float)irForm.irRawDataWidth) * irForm.imgShowHeight / ((float)irForm.irRawDataHeight));
                    }
                }

                

                // Holding the delegate in a field keeps it reachable while native code can still
                // call it. A delegate referenced only from unmanaged code can be
                // garbage-collected.
                MyDisplayCallback = displayCallback;
                UVCManage.set_display_callback(MyDisplayCallback);
                // The device's current correction parameters go into both mainData and settData,
                // so UpdateSetting sees no difference until the user edits them.
                UVCManage.DevGetFixParam(out emiss, out refltmp, out airtmp,
                    out Humi, out Distance, out Fix);//得到初始默认参数
                mainData.DevEmissivity = settData.DevEmissivity = emiss;
                mainData.DevReflectedTemp = settData.DevReflectedTemp = refltmp;
                mainData.DevAmbientTemp = settData.DevAmbientTemp = airtmp;
                mainData.DevHumidity = settData.DevHumidity = Humi;
                mainData.DevDistance = settData.DevDistance = Distance;
                mainData.DevRegulate = settData.DevRegulate = Fix;

            }
            else
            {
                return false;
            }
            

            return true;

        }


        

       
        /// <summary>
        /// Copies changed values from settData into mainData and pushes each change to the device
        /// and the open windows. A section runs only when its value differs, except for the sound
        /// interval, the three paths and the two task values, which are always copied.
        /// </summary>
        private void UpdateSetting()
        {
            // Set when the fixed-range block below has already refreshed the fixed temperature
            // bar, so the environment block does not schedule a second refresh.
            bool is_fixed_temp_update = false;
            //设置了语言
            if (!mainData.Language1.Equals(settData.Language1))
            {
                // Relabelling can resize windows, so each window's size, and its position where
                // one is stored, is saved before SetLang and restored after it. The main form's
                // size is restored only when it is not maximized.
                Boolean IsMax = false;
                Point Local;
                Size Sz;
                Local = new Point();
                Sz = new Size();

                if (this.WindowState == FormWindowState.Maximized)
                {
                    IsMax = true;
                }
                if (!IsMax)
                {
                    Sz = this.Size;

                }


                mainData.Language1 = settData.Language1;
                SetLang(mainData.Language1, this);
                if (!IsMax)
                {
                    this.Size = Sz;

                }

                if (irForm != null)
                {
                    Local = irForm.Location;
                    Sz = irForm.Size;
                    irForm.SetIrLang(mainData.Language1);
                    irForm.Location = Local;
                    irForm.Size = Sz;

                }

                if (planChartForm != null)
                {
                    Local = planChartForm.Location;
                    Sz = planChartForm.Size;
                    planChartForm.SetPlanLang(mainData.Language1);
                    planChartForm.Location = Local;
                    planChartForm.Size = Sz;
                }


                if (myChartForm != null)
                {
                    Local = myChartForm.Location;
                    Sz = myChartForm.Size;
                    myChartForm.SetChartLang(mainData.Language1);
                    myChartForm.Location = Local;
                    myChartForm.Size = Sz;
                }
                if (imgZoomForm != null)
                {
                    Local = imgZoomForm.Location;
                    Sz = imgZoomForm.Size;
                    imgZoomForm.SetZoomLang(mainData.Language1);
                    imgZoomForm.Location = Local;
                    imgZoomForm.Size = Sz;
                }
                if (videoForm != null)
                {
                    Local = videoForm.Location;
                    Sz = videoForm.Size;
                    videoForm.SetVideoLang(mainData.Language1);
                    videoForm.Location = Local;
                    videoForm.Size = Sz; ;
                }

                if (messageForm != null)
                {
                    Local = messageForm.Location;
                    Sz = messageForm.Size;
                    messageForm.SetMsgLang(mainData.Language1);
                    messageForm.Location = Local;
                    messageForm.Size = Sz;
                }
                if (rallefen3DForm != null)
                {
                    Local = rallefen3DForm.Location;
                    Sz = rallefen3DForm.Size;
                    rallefen3DForm.SetRallefen3DLang(mainData.Language1);
                    rallefen3DForm.Location = Local;
                    rallefen3DForm.Size = Sz;
                }

                if(parForm != null)
                {
                    Local = parForm.Location;
                    Sz = parForm.Size;
                    parForm.SetParLang(mainData.Language1);
                    parForm.Location = Local;
                    parForm.Size = Sz;
                }

                // The remaining windows are relabelled through SetLang. Null or already disposed
                // windows are skipped.
                foreach (Form f in new Form[] { m_ModelForm, m_DevForm, m_ChartForm_1, m_ChartForm_2, m_ChartForm_3, urf, m_TempBlockForm })
                {
                    if (f == null || f.IsDisposed) continue;
                    Local = f.Location;
                    Sz = f.Size;
                    SetLang(mainData.Language1, f);
                    f.Location = Local;
                    f.Size = Sz;
                }

                // The status text is read again from resources so that it appears in the new
                // language.
                if (is_open)
                {
                    label_status.Text = FormMain.resourceManager.GetString("DevConnection");
                    panel_dev_color.BackgroundImage = Properties.Resources.status_green;
                }
                else
                {
                    label_status.Text = FormMain.resourceManager.GetString("DevDisconnect");
                    panel_dev_color.BackgroundImage = Properties.Resources.status_red;
                }
                // A maximized form is restored and then maximized again after relabelling.
                if (this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.WindowState = FormWindowState.Maximized;
                }
                // After a language change the view drops back to the Ordinary function mode.
                irForm.ir_m_fun_model = FUN_MODEL.Ordinary;

            }

            if(mainData.AutoExamineUpdate != settData.AutoExamineUpdate)
            {
                mainData.AutoExamineUpdate = settData.AutoExamineUpdate;
            }
            //设置了开机显示温度计
            if (!mainData.IsPointTemp.Equals(settData.IsPointTemp))
            {
                mainData.IsPointTemp = settData.IsPointTemp;
                irForm.ir_IsPointTemp = mainData.IsPointTemp;
                
            }



            // DevGetTempToRaw receives the minimum and the span, not the maximum. For 20 to 40
            // degrees it receives 20 and a span of 20, and returns the start and end raw values.
            // Their difference is stored both in irForm and in fixed_raw_sub.
            if(mainData.Fixed_temp_min != settData.Fixed_temp_min || mainData.Fixed_temp_max != settData.Fixed_temp_max)
            {
                mainData.Fixed_temp_min = settData.Fixed_temp_min;
                mainData.Fixed_temp_max = settData.Fixed_temp_max;
                UVCManage.DevGetTempToRaw(mainData.Fixed_temp_min, out irForm.ir_fixedStartRaw, out irForm.ir_fixedEndRaw, mainData.Fixed_temp_max - mainData.Fixed_temp_min);//获得了固定的起始和结束
                irForm.ir_fixedLen = irForm.ir_fixedEndRaw - irForm.ir_fixedStartRaw;
                fixed_raw_sub = irForm.ir_fixedLen;
                // The fixed bar is redrawn at once only while fixed-temperature mode is on.
                if (irForm.ir_is_fixed_temp_w)
                {
                    is_fixed_temp_update = true;
                    irForm.IrUpdate_fixed_temp(false, m_tempPoint, mainData);
                }
            }

            if (mainData.TempUnit != settData.TempUnit)
            {
                mainData.TempUnit = settData.TempUnit;
                if (mainData.TempUnit == 2)
                {
                    this.tempUnitStr = "°F";

                }
                else
                {
                    this.tempUnitStr = "°C";

                }

                // Every window that shows temperatures is told the new unit. The settings and
                // block windows are skipped when they do not exist.
                irForm.IrChangeUnit(mainData.TempUnit);
                if(parForm!= null) parForm.UpdateTempUnit();
                if(m_TempBlockForm!= null) m_TempBlockForm.UpdateTempUnit();
            }


            
            if (!mainData.GsWarningSoundName.Equals(this.settData.GsWarningSoundName))
            {
                mainData.GsWarningSoundName = this.settData.GsWarningSoundName;
                // A sound that is still playing is stopped before its player is replaced, and the
                // flag is cleared so the warning logic starts it again.
                if (this.gbSoundWarningPlaying)
                {
                    this.gWarningSound.Stop();
                    this.gbSoundWarningPlaying = false;
                }

                this.gWarningSound = this.loadWarningSound(mainData.GsWarningSoundName);
            }
            // The interval is copied every time, as it is, with no check on its value.
            mainData.GdSoundIntervalSeconds = this.settData.GdSoundIntervalSeconds;

            if(mainData.SmoothGrade3D != settData.SmoothGrade3D) 
            {
                mainData.SmoothGrade3D = settData.SmoothGrade3D;
                // The smoothing grade reaches the 3D view only while it exists and is shown.
                // Otherwise it only waits in mainData.
                if(rallefen3DForm!= null && is_show_3d)
                {
                    rallefen3DForm.UpdateGLPar(0, 0, 0, mainData.SmoothGrade3D);
                }
            }

            // The three folders and the two task values are copied on every call, whether or not
            // they changed.
            mainData.PicPath = settData.PicPath;
            mainData.VideoPath = settData.VideoPath;
            mainData.TaskPath = settData.TaskPath;
            mainData.TaskFrequency = settData.TaskFrequency;
            mainData.TempPicVal = settData.TempPicVal;

            //环境参数设置了
            if (mainData.DevEmissivity != settData.DevEmissivity ||
                mainData.DevHumidity != settData.DevHumidity ||
                mainData.DevReflectedTemp != settData.DevReflectedTemp ||
                mainData.DevRegulate != settData.DevRegulate ||
                mainData.DevAmbientTemp != settData.DevAmbientTemp ||
                mainData.DevDistance != settData.DevDistance)//有更新
            {
                // A change in any one of the six parameters copies all six and sends them to the
                // device together.
                mainData.DevAmbientTemp = settData.DevAmbientTemp;
                mainData.DevDistance = settData.DevDistance;
                mainData.DevEmissivity = settData.DevEmissivity;
                mainData.DevHumidity = settData.DevHumidity;
                mainData.DevReflectedTemp = settData.DevReflectedTemp;
                mainData.DevRegulate = settData.DevRegulate;

                UVCManage.DevUpdateFixParam(mainData.DevEmissivity, mainData.DevReflectedTemp, mainData.DevAmbientTemp,
                       mainData.DevHumidity, (Int16)mainData.DevDistance, mainData.DevRegulate);
                // SaveTempPar is wrapped between SetUVC(0x8000, 0) and SetUVC(0x80ff, 0).
                UVCManage.SetUVC(0x8000, newValue: 0);
                // A nonzero result from SaveTempPar counts as failure: it is logged and the method
                // returns before the 0x80ff command and the timer below.
                if (UVCManage.SaveTempPar(settData.DevRegulate, settData.DevReflectedTemp,
                        settData.DevAmbientTemp, settData.DevHumidity, settData.DevEmissivity, (Int16)settData.DevDistance) != 0)
                {
                    Console.WriteLine("保存参数失败！");
                    return;
                }
                UVCManage.SetUVC(0x80ff, newValue: 0);
      
                // When fixed mode is on and the bar was not refreshed above, a one-shot 300 ms
                // timer calls UpdateTimerOut. System.Timers.Timer raises Elapsed on a thread-pool
                // thread, not on the UI thread.
                if (irForm.ir_is_fixed_temp_w && !is_fixed_temp_update)
                {
                    //设置定时器,更新固定温度条
                    System.Timers.Timer mTimerWT = new System.Timers.Timer(300);
                    mTimerWT.Elapsed += new System.Timers.ElapsedEventHandler(UpdateTimerOut);
                    mTimerWT.AutoReset = false;
                    mTimerWT.Enabled = true;
                }

            }
        }

       

        public static void SetMessage(string msg)
        {
             // Messages are passed on only while is_open_msgForm is set. Otherwise they are
             // dropped and not queued.
             if (is_open_msgForm)
             {
                 messageForm.SetMsg(msg);
             }

        }

    }
}
