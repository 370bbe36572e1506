/*
 * Tests that drive the external-device dialog of a live main form. Each test opens the dialog
 * through the device button and clicks its panels to connect or disconnect the voltage/current
 * instrument and the temperature sensor. It then checks the static connection flags on FormMain,
 * the status label text, and the named curves on the plan chart. Settings that steer a connect
 * attempt are set just before the click and undone afterwards, so later tests start clean: the
 * SensorPort config key and the LORMEVEL_NO_INSTRUMENT variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace LormeVel.Tests
{
    /// <summary>External devices (设备 button): the voltage/current instrument and the temperature sensor.</summary>
    public class DevTests
    {
        /// <summary>
        /// Opens the dialog by raising a left-button release at (5,5) on but_dev, then hands back
        /// the form's m_DevForm.
        /// </summary>
        static DevForm OpenDev(FormMain f)
        {
            Ui.Raise(Ui.Get<Button>(f, "but_dev"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            return Ui.Get<DevForm>(f, "m_DevForm");
        }

        /// <summary>
        /// Opens the data-collection view and waits until the plan chart reports is_load before
        /// reading its curves. Tests keep this one list and look curves up by name, so a disconnect
        /// shows as a null lookup.
        /// </summary>
        static CurveList Curves(FormMain f)
        {
            Ui.Click(Ui.Get<ToolStripMenuItem>(f, "form_data_collection"));
            PlanChartForm plan = Ui.Get<PlanChartForm>(f, "planChartForm");
            Assert.True(Ui.WaitFor(() => Ui.Get<bool>(plan, "is_load")));
            return Ui.Get<ZedGraphControl>(plan, "zedGraphControl_plan").GraphPane.CurveList;
        }

        /// <summary>
        /// The newest point's Y is the latest reading the chart received.
        /// </summary>
        static double Last(CurveItem c)
        {
            return c.Points[c.Points.Count - 1].Y;
        }

        [Fact]
        public void ConnectingTheInstrumentBringsVoltageAndCurrentToThePlanChart()
        {
            FormMain f = Ui.StartLive();
            CurveList curves = Curves(f);
            DevForm dev = OpenDev(f);
            Ui.Click(Ui.Get<Panel>(dev, "panel_but_serial_c"));
            Assert.True(FormMain.is_serial_gly);
            Assert.Equal(FormMain.resourceManager.GetString("DeviceConnection"), Ui.Get<System.Windows.Forms.Label>(dev, "label_msg_gly").Text);
            CurveItem v = curves["Voltage"], a = curves["Current"];
            // Readings must settle near 12 V (11.5 to 12.5) and 1.5 A (1.3 to 1.7) before the test
            // goes on.
            Assert.True(Ui.WaitFor(() => Last(v) >= 11.5 && Last(v) <= 12.5 && Last(a) >= 1.3 && Last(a) <= 1.7));
            double v1 = Last(v);
            Assert.True(Ui.WaitFor(() => Last(v) != v1));          // the readings move

            // A second click on the same panel disconnects, and the Voltage curve leaves the
            // chart.
            Ui.Click(Ui.Get<Panel>(dev, "panel_but_serial_c"));
            Assert.False(FormMain.is_serial_gly);
            Assert.Null(curves["Voltage"]);
            Ui.Click(Ui.Get<Panel>(dev, "panel_but_close"));
            Assert.Null(Ui.Get<DevForm>(f, "m_DevForm"));
            f.Close();
        }

        [Fact]
        public void ConnectingTheSensorBringsItsProbesToThePlanChart()
        {
            // stubs/SerialSensor plays a sensor with two probes (about 25 and 35 °C) on a pseudo-terminal
            string port = Path.Combine(Path.GetTempPath(), "lormevel-sensor-" + Process.GetCurrentProcess().Id);
            // The process id in the port path keeps concurrent test runs from sharing one port.
            Process sensor = Process.Start(new ProcessStartInfo("python3", "\"" + AppDomain.CurrentDomain.BaseDirectory
                + "/../../../../../stubs/SerialSensor/sensor.py\" \"" + port + "\" 2") { UseShellExecute = false });
            try
            {
                // The form starts only once the script has created the port path, since an earlier
                // connect would find nothing there.
                Assert.True(Ui.WaitFor(() => File.Exists(port)));
                FormMain f = Ui.StartLive();
                CurveList curves = Curves(f);
                INIhelp config = Ui.Get<INIhelp>(f, "m_config");
                config.SetValue("CONFIG", "SensorPort", port);
                DevForm dev = OpenDev(f);
                try
                {
                    Ui.Click(Ui.Get<Panel>(dev, "panel_but_temp_connect"));
                }
                finally
                {
                    // The key is reset in finally, so a failed connect cannot leave the temporary
                    // port set for later tests.
                    config.SetValue("CONFIG", "SensorPort", "");
                }
                Assert.True(FormMain.is_sensor_temp_c);
                Assert.Equal(2, FormMain.externalSensorCount);
                CurveItem at1 = curves["AT1"], at2 = curves["AT2"];
                Assert.True(Ui.WaitFor(() => Last(at1) >= 23 && Last(at1) <= 27 && Last(at2) >= 33 && Last(at2) <= 37));
                double t1 = Last(at1);
                Assert.True(Ui.WaitFor(() => Last(at1) != t1));      // the readings move

                Ui.Click(Ui.Get<Panel>(dev, "panel_but_temp_connect"));
                Assert.False(FormMain.is_sensor_temp_c);
                Assert.Null(curves["AT1"]);
                Ui.Click(Ui.Get<Panel>(dev, "panel_but_close"));
                f.Close();
            }
            finally
            {
                // The sensor process is killed and the port path deleted even when an assertion
                // above fails.
                sensor.Kill();
                File.Delete(port);
            }
        }

        [Fact]
        public void ConnectingWhenNoDeviceIsThereAnswersFalse()
        {
            FormMain f = Ui.StartLive();
            DevForm dev = OpenDev(f);
            // The variable is set only around this one click, so only this instrument connect sees
            // no device.
            Environment.SetEnvironmentVariable("LORMEVEL_NO_INSTRUMENT", "1");
            try
            {
                Ui.Click(Ui.Get<Panel>(dev, "panel_but_serial_c"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("LORMEVEL_NO_INSTRUMENT", null);
            }
            Assert.False(FormMain.is_serial_gly);
            Assert.Equal(FormMain.resourceManager.GetString("DeviceNotFind"), Ui.Get<System.Windows.Forms.Label>(dev, "label_msg_gly").Text);

            INIhelp config = Ui.Get<INIhelp>(f, "m_config");
            // A port path that does not exist makes the sensor connect fail with DeviceNotFind on
            // label_msg_cgq.
            config.SetValue("CONFIG", "SensorPort", "/dev/no-such-port");
            Ui.Click(Ui.Get<Panel>(dev, "panel_but_temp_connect"));
            config.SetValue("CONFIG", "SensorPort", "");
            Assert.False(FormMain.is_sensor_temp_c);
            Assert.Equal(FormMain.resourceManager.GetString("DeviceNotFind"), Ui.Get<System.Windows.Forms.Label>(dev, "label_msg_cgq").Text);
            Ui.Click(Ui.Get<Panel>(dev, "panel_but_close"));
            f.Close();
        }
    }
}
