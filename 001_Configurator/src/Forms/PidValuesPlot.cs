/*
 * Plots the internal values of a speed PID loop live on an OxyPlot view, with the error, the
 * proportional, integral and derivative terms and the output each as its own series. The
 * constructor builds the model and attaches it to the view. Every Plot call adds one point to all
 * five series at a shared x index, pans once past 50 samples and redraws.
 */
using Configurator.Core.Protocol.Objects.Motor;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace Configurator.Forms
{
    public class PidValuesPlot
    {
        private readonly PlotView _plotView;
        /// <summary>
        /// X coordinate of the next sample, incremented once per Plot call after all five points
        /// are added.
        /// </summary>
        private int plotIndex;
        private LineSeries LineError;
        private LineSeries LineProp;
        private LineSeries LineIntegral;
        private LineSeries LineDiff;
        private LineSeries LineTorque;

        public PidValuesPlot(PlotView plotView)
        {
            _plotView = plotView;
            _plotView.Model = InitPlot();
        }

        private PlotModel InitPlot()
        {
            var model = new PlotModel
            {
                Title = "Pid Values",
            };

            // One fixed axis from -600 to 600 holds all five series, and the values are plotted
            // unscaled, so anything beyond that range falls outside the visible area.
            var linearAxis = new LinearAxis
            {
                MajorGridlineStyle = OxyPlot.LineStyle.Solid,
                MinorGridlineStyle = OxyPlot.LineStyle.Dot,
                Maximum = 600D,
                Minimum = -600D,
            };

            model.Axes.Add(linearAxis);

            var color = OxyColors.Red;

            LineError = new LineSeries
            {
                Title = "Error",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineError);

            color = OxyColors.Blue;

            LineProp = new LineSeries
            {
                Title = "Prop",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineProp);

            color = OxyColors.Green;

            LineIntegral = new LineSeries
            {
                Title = "Integral",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineIntegral);

            color = OxyColors.Gray;

            LineDiff = new LineSeries
            {
                Title = "Diff",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineDiff);

            color = OxyColors.Black;

            // The series titled Torque is filled from the Output field of the PID record in Plot.
            LineTorque = new LineSeries
            {
                Title = "Torque",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineTorque);

            return model;
        }

        public void Plot(BldcSpeedPidObject.BldcSpeedPidValues values)
        {
            LineError.Points.Add(new DataPoint(plotIndex, values.Error));
            LineProp.Points.Add(new DataPoint(plotIndex, values.Prop));
            LineIntegral.Points.Add(new DataPoint(plotIndex, values.Integral));
            LineDiff.Points.Add(new DataPoint(plotIndex, values.Diff));
            LineTorque.Points.Add(new DataPoint(plotIndex, values.Output));
            plotIndex++;

            // Panning starts at sample 51: plotIndex is checked after the increment, so the first
            // 50 samples are drawn without moving the view.
            if(plotIndex > 50)
            {
                var startX = _plotView.Model.Axes[1].Transform(_plotView.Model.Axes[1].Offset - 1);
                _plotView.Model.Axes[1].Pan(startX);
            }

            // Invalidate asks the view to repaint so the new points appear.
            _plotView.Invalidate();
        }
    }
}
