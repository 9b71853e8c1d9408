/*
 * Shows a live plot of bus voltage readings polled from a connected device. Initialise must run
 * before anything that sends, since it supplies the message sender and the monitor object that the
 * handlers use. Ticking the box sends an enable message and starts a 10 ms timer that requests the
 * voltage. Replies come back through ProtocolObjectUpdated, which passes them to AnalogMonitorPlot
 * only while the device reports the monitor as enabled and valid. Hiding the form stops polling
 * and unticks the box.
 */
using System;
using System.Windows.Forms;
using Configurator.Components;
using Configurator.Core;
using Configurator.Core.Protocol.Objects;
using Configurator.Core.Protocol.Objects.Analog;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using Timer = System.Timers.Timer;

namespace Configurator.Forms
{
    public partial class BusVoltageMonitor : Form, IProtocolObjectObserver, IDeviceComponent
    {
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so the polling requests
        /// are sent off the UI thread.
        /// </summary>
        private Timer _timer = new Timer();
        private readonly AnalogMonitorPlot _analogMonitorPlot;
        private AnalogMonitorObject _analogMonitorObject;
        private IProtocolMessageSender _sender;

        public BusVoltageMonitor()
        {
            InitializeComponent();
            _analogMonitorPlot = new AnalogMonitorPlot(plotViewBusVoltageMonitor, "Bus Voltage", 50000);
            _timer.Interval = 10;
            _timer.Elapsed += _timer_Elapsed;
            // Checked already defaults to false, so no CheckedChanged event fires here; that
            // matters because _sender is still null until Initialise.
            cbEnable.Checked = false;
        }

        public void Initialise(IProtocolObjectRegistry registry, IProtocolMessageSender messageSender, IApplicationFunctions application, IApplicationUi ui)
        {
            _analogMonitorObject = registry.GetProtocolObject<AnalogMonitorObject>();
            _analogMonitorObject.RegisterObserver(this);
            _sender = messageSender;
        }

        public void ConnectionChanged(bool connected)
        {
            Enabled = connected;
            if (!connected)
            {
                _timer.Stop();
            }
            else
            {
                // Calling the handler directly re-sends the box's current enable state to the
                // device and restarts or stops polling to match it.
                cbEnable_CheckedChanged(this, null);
                _sender.SendMessage(_analogMonitorObject.Get(AnalogMonitorObject.Attribute.BusVoltageEnable));
            }
        }
        public void ProtocolObjectUpdated(IProtocolObject protocolObject, byte attribute)
        {
            if(protocolObject is AnalogMonitorObject analogMonitorObject)
            {
                // Both flags come from the device's replies, so points are plotted only once it
                // confirms the monitor is on and the reading is valid.
                if( analogMonitorObject.BusVoltageEnabled && analogMonitorObject.BusVoltageValid)
                {
                    _analogMonitorPlot.Plot(analogMonitorObject.BusVoltage);
                }
            }
        }
        public void Tick()
        {
        }

        private void BusVoltageMonitor_VisibleChanged(object sender, EventArgs e)
        {
            if(!Visible)
            {
                _timer.Stop();
                // The current box state is sent before the box is cleared; clearing a ticked box
                // then raises CheckedChanged, which sends a disable message.
                _sender.SendMessage(_analogMonitorObject.SetEnable(AnalogMonitorObject.Attribute.BusVoltageEnable, cbEnable.Checked));
                _sender.SendMessage(_analogMonitorObject.Get(AnalogMonitorObject.Attribute.BusVoltageEnable));
                cbEnable.Checked = false;
            }
        }

        private void cbEnable_CheckedChanged(object sender, EventArgs e)
        {
            _sender.SendMessage(_analogMonitorObject.SetEnable(AnalogMonitorObject.Attribute.BusVoltageEnable, cbEnable.Checked));
            _sender.SendMessage(_analogMonitorObject.Get(AnalogMonitorObject.Attribute.BusVoltageEnable));
            if (cbEnable.Checked)
            {
                _timer.Start();
            }
            else
            {
                _timer.Stop();
            }
        }
        private void _timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _sender.SendMessage(_analogMonitorObject.Get(AnalogMonitorObject.Attribute.BusVoltage));
        }
    }

    /// <summary>
    /// Owns the OxyPlot model for one PlotView: a value axis from 0 to max and four coloured line
    /// series that grow with each batch of samples.
    /// </summary>
    public class AnalogMonitorPlot
    {
        private readonly PlotView _plotView;

        public AnalogMonitorPlot(PlotView plotView, string name, double max)
        {
            _plotView = plotView;
            _plotView.Model = InitPlot(max);
            _plotView.Model.Title = name;
            _plotView.Model.IsLegendVisible = true;
        }
        /// <summary>
        /// X position of the next point, shared by all four series and never reset.
        /// </summary>
        int plotIndex = 0;

        private PlotModel InitPlot(double max)
        {
            PlotModel plotModel = new PlotModel { TitleFontSize = 10 };

            plotModel.Axes.Add(new LinearAxis { MajorGridlineStyle = LineStyle.Solid, MinorGridlineStyle = LineStyle.Dot, Maximum = max, Minimum = 0 });

            OxyColor currentColour = OxyColors.Red;

            LineScaled = new LineSeries { Title = "Scaled", Color = currentColour, TextColor = currentColour, BrokenLineColor = currentColour, IsVisible = true };
            plotModel.Series.Add(LineScaled);
           
            currentColour = OxyColors.Blue;
            LineDecimated = new LineSeries { Title = "Decimated", Color = currentColour, TextColor = currentColour, BrokenLineColor = currentColour };
            plotModel.Series.Add(LineDecimated);

            currentColour = OxyColors.Black;
            LineAdc = new LineSeries { Title = "Adc", Color = currentColour, TextColor = currentColour, BrokenLineColor = currentColour };
            plotModel.Series.Add(LineAdc);

            currentColour = OxyColors.DarkGreen;
            LineRef3V0 = new LineSeries { Title = "Ref 3V0", Color = currentColour, TextColor = currentColour, BrokenLineColor = currentColour };
            plotModel.Series.Add(LineRef3V0);

            return plotModel;
        }

        LineSeries LineRef3V0;
        LineSeries LineAdc;
        LineSeries LineDecimated;
        LineSeries LineScaled;
        /// <summary>
        /// Each call adds 32 points per series. Scaled and Decimated repeat one value across all
        /// 32, while Ref3V0 and Adc take one element per index, so those arrays need at least 32
        /// entries.
        /// </summary>
        public void Plot(AnalogMonitorObject.AnalogMonitorValues values)
        {
            for (int i = 0; i < 32; i++)
            {
                LineScaled.Points.Add(new DataPoint(plotIndex, values.Scaled));
                LineDecimated.Points.Add(new DataPoint(plotIndex, values.Decimated));
                LineRef3V0.Points.Add(new DataPoint(plotIndex, values.Ref3V0[i]));
                LineAdc.Points.Add(new DataPoint(plotIndex, values.Adc[i]));
                plotIndex++;
                // Example: the first call moves plotIndex from 0 to 32 with no panning; in the
                // second, panning starts once it passes 50, on 14 of the 32 samples; every later
                // sample pans.
                if (plotIndex > 50)
                {
                    var delta = _plotView.Model.Axes[1].Transform(-1 + _plotView.Model.Axes[1].Offset);
                    _plotView.Model.Axes[1].Pan(delta);
                }
                // A redraw is requested for each sample, so one call requests 32.
                _plotView.Invalidate();
            }
        }
    }
}
