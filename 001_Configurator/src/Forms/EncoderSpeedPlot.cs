/*
 * Draws live encoder speed on an OxyPlot view as three series: the actual value, the target value
 * and an average of the actual value. The constructor builds the model and attaches it to the
 * given view. Each Plot call then adds one sample to every series at the next x index. The two
 * public overloads only take the actual and target fields out of the BLDC or stepper monitor
 * record.
 */
using Configurator.Core.Protocol.Objects.Motor;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace Configurator.Forms
{
    public class EncoderSpeedPlot
    {
        private readonly PlotView _plotView;
        private readonly Average _average;
        /// <summary>
        /// X coordinate for the next sample, shared by all three series so their points line up; it
        /// rises by one per Plot call.
        /// </summary>
        private int plotIndex;
        private LineSeries LineEncoderSpeed;
        private LineSeries LineTargetSpeed;
        private LineSeries LineAverageSpeed;

        public EncoderSpeedPlot(PlotView plotView, int averageWindowSize)
        {
            _average = new Average(averageWindowSize);
            _plotView = plotView;
            _plotView.Model = InitPlot();
        }

        private PlotModel InitPlot()
        {
            var model = new PlotModel
            {
                Title = "Encoder Speed",
            };

            // Fixed vertical range of -600 to 600; because Plot divides by 10, this shows raw
            // values between -6000 and 6000.
            var linearAxis = new LinearAxis
            {
                MajorGridlineStyle = OxyPlot.LineStyle.Solid,
                MinorGridlineStyle = OxyPlot.LineStyle.Dot,
                Maximum = 600D,
                Minimum = -600D,
            };

            model.Axes.Add(linearAxis);

            var color = OxyColors.Red;

            LineEncoderSpeed = new LineSeries
            {
                Title = "Encoder",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineEncoderSpeed);

            color = OxyColors.Blue;

            LineTargetSpeed = new LineSeries
            {
                Title = "Target",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineTargetSpeed);

            color = OxyColors.Black;

            LineAverageSpeed = new LineSeries
            {
                Title = "Average",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
                LineStyle = OxyPlot.LineStyle.Dot,
            };

            model.Series.Add(LineAverageSpeed);

            return model;
        }

        public void Plot(BldcMonitorObject.BldcMonitorSpeed speed)
        {
            Plot(speed.ActualSpeedDrpm, speed.TargetSpeedDrpm);
        }

        public void Plot(StepperMonitorObject.StepperMonitorSpeed speed)
        {
            Plot(speed.ActualSpeedDrpm, speed.TargetSpeedDrpm);
        }

        private void Plot(float actual, float target)
        {
            // Each value is divided by 10 before plotting, so a raw 3000 is drawn at 300.
            LineEncoderSpeed.Points.Add(new DataPoint(plotIndex, actual / 10f));
            LineTargetSpeed.Points.Add(new DataPoint(plotIndex, target / 10f));
            // The average is fed the raw actual value as a decimal, and its result is scaled by 10
            // like the other series.
            LineAverageSpeed.Points.Add(new DataPoint(plotIndex, (float)_average.Compute((decimal)actual) / 10f));
            plotIndex++;

            // From sample 51 on, each call pans the model's second axis, so the view scrolls with
            // the new points.
            if (plotIndex > 50)
            {
                var startX = _plotView.Model.Axes[1].Transform(_plotView.Model.Axes[1].Offset - 1);
                _plotView.Model.Axes[1].Pan(startX);
            }

            _plotView.Invalidate();
        }
    }
}
