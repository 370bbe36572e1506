using System;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace LormeVel
{
    // 外部设备
    public partial class FormMain : Form
    {
        private void but_dev_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_DevForm != null)
            {
                m_DevForm.Activate();
                return;
            }
            m_DevForm = new DevForm();
            m_DevForm.MyDevFormOrder += DevFormOrder;
            m_DevForm.StartPosition = FormStartPosition.Manual;
            m_DevForm.Location = but_dev.PointToScreen(new Point(0, but_dev.Height));
            m_DevForm.Show(this);
        }

        /// <summary>
        /// DevForm's orders: 0 closes it; 1 the temperature sensor, 2 the voltage/current
        /// instrument, with val 0 disconnect, 1 connect (the sensor looks again when connected),
        /// 2 the instrument's type changed. Returns whether it worked.
        /// </summary>
        private bool DevFormOrder(int code, int val)
        {
            switch (code)
            {
                case 0:
                    m_DevForm.Close();
                    m_DevForm = null;
                    return true;
                case 1:
                    SensorClose();
                    return val != 1 || SensorOpen();
                default:
                    if (val == 1)
                    {
                        return InstrumentOpen();
                    }
                    InstrumentClose();
                    return true;
            }
        }

        /// <summary>
        /// 温度传感器 on M_serialPort (9600 baud): the port CONFIG/SensorPort of Data\&lt;dev&gt;.dat
        /// names, else the first serial port that sends a reading within 2 s. A reading is a line of
        /// its probes' temperatures in °C, comma-separated; the first gives externalSensorCount (at
        /// most sensorTotal), each one planSensorTemps. The probes are AT curves of the plan chart.
        /// </summary>
        private bool SensorOpen()
        {
            string name = m_config.GetValue("CONFIG", "SensorPort");
            foreach (string port in string.IsNullOrEmpty(name) ? SerialPort.GetPortNames() : new[] { name })
            {
                SerialPort sp = new SerialPort(port, 9600);
                sp.ReadTimeout = 2000;
                try
                {
                    sp.Open();
                    externalSensorCount = ReadSensor(sp.ReadLine());
                }
                catch (Exception)
                {
                    sp.Close();
                    continue;
                }
                M_serialPort = sp;
                // Mono's SerialPort raises no DataReceived, so a thread reads the lines; it closes
                // the port itself once disconnected, as a close under its read would free the fd.
                new Thread(() =>
                {
                    try
                    {
                        while (M_serialPort == sp)
                        {
                            try { ReadSensor(sp.ReadLine()); } catch (TimeoutException) { }
                        }
                    }
                    catch (Exception) { }
                    sp.Close();
                }) { IsBackground = true }.Start();
                for (int i = 0; planChartForm != null && i < externalSensorCount; i++)
                {
                    planChartForm.AddShape(Sensor_show_Num + 1 + i, 6, i + 1);
                }
                return true;
            }
            return false;
        }

        private int ReadSensor(string line)
        {
            string[] vals = line.Trim().Split(',');
            int n = Math.Min(vals.Length, sensorTotal);
            for (int i = 0; i < n; i++)
            {
                planSensorTemps[i] = float.Parse(vals[i], CultureInfo.InvariantCulture);
            }
            return n;
        }

        private void SensorClose()
        {
            if (M_serialPort == null)
            {
                return;
            }
            for (int i = 0; planChartForm != null && i < externalSensorCount; i++)
            {
                planChartForm.RemoveShape(Sensor_show_Num + 1 + i);
            }
            externalSensorCount = 0;
            M_serialPort = null;
        }

        /// <summary>
        /// 功率仪 through DevControl (ExternalDevicesG2, 0 = done): voltage and current into V_data
        /// and A_data five times a second on VADataTimer, and the V and A curves of the plan chart.
        /// </summary>
        private bool InstrumentOpen()
        {
            if (DevControl.DevOpen() != 0)
            {
                return false;
            }
            if (VADataTimer == null)
            {
                VADataTimer = new System.Timers.Timer(200);
                VADataTimer.Elapsed += (s, e) =>
                {
                    DevControl.GetVoltage(ref V_data);
                    DevControl.GetCurrent(ref A_data);
                };
            }
            VADataTimer.Start();
            if (planChartForm != null)
            {
                planChartForm.ShowVA(true);
                planChartForm.AddShape(V_show_Num + 1, 7, 0);
                planChartForm.AddShape(A_show_Num + 1, 8, 0);
            }
            return true;
        }

        private void InstrumentClose()
        {
            if (!is_serial_gly)
            {
                return;
            }
            VADataTimer.Stop();
            DevControl.DevClose();
            if (planChartForm != null)
            {
                planChartForm.RemoveShape(V_show_Num + 1);
                planChartForm.RemoveShape(A_show_Num + 1);
                planChartForm.ShowVA(false);
            }
        }
    }
}
