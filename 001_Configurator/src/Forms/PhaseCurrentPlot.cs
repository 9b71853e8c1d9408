/*
 * Plots three phase currents live on an OxyPlot view, one series each, against a fixed vertical
 * range of -600 to 600. The constructor builds the model and attaches it to the view, and each
 * Plot call adds one point per series at a shared x index and then redraws.
 */
using Configurator.Core.Protocol.Objects;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace Configurator.Forms
{
    public class PhaseCurrentPlot
    {
        private readonly PlotView _plotView;
        /// <summary>
        /// Shared x coordinate, one step per Plot call, so the three currents of a sample sit at
        /// the same x.
        /// </summary>
        private int plotIndex;
        private LineSeries LineIa;
        private LineSeries LineIb;
        private LineSeries LineIc;

        public PhaseCurrentPlot(PlotView plotView)
        {
            _plotView = plotView;
            _plotView.Model = InitPlot();
        }

        private PlotModel InitPlot()
        {
            var model = new PlotModel
            {
                Title = "Phase Current (mA)",
                TitleFontSize = 10,
            };

            var linearAxis = new LinearAxis
            {
                MajorGridlineStyle = OxyPlot.LineStyle.Solid,
                MinorGridlineStyle = OxyPlot.LineStyle.Dot,
                Maximum = 600D,
                Minimum = -600D,
            };

            model.Axes.Add(linearAxis);

            var color = OxyColors.Cyan;

            LineIa = new LineSeries
            {
                Title = "Ia",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineIa);

            color = OxyColors.Azure;

            LineIb = new LineSeries
            {
                Title = "Ib",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineIb);

            color = OxyColors.Aquamarine;

            LineIc = new LineSeries
            {
                Title = "Ic",
                Color = color,
                TextColor = color,
                BrokenLineColor = color,
            };

            model.Series.Add(LineIc);


            return model;
        }

        public void Plot(short Ia, short Ib, short Ic)
        {
            // The short values are plotted unscaled, so a current of 700 lies outside the fixed
            // -600 to 600 axis range.
            LineIa.Points.Add(new DataPoint(plotIndex, Ia));
            LineIb.Points.Add(new DataPoint(plotIndex, Ib));
            LineIc.Points.Add(new DataPoint(plotIndex, Ic));
            plotIndex++;

            // Past 50 samples, each call pans the model's second axis by a screen distance from
            // Transform(Offset - 1), scrolling the view as points are added; the vertical axis
            // added in InitPlot is Axes[0].
            if (plotIndex > 50)
            {
                var startX = _plotView.Model.Axes[1].Transform(_plotView.Model.Axes[1].Offset - 1);
                _plotView.Model.Axes[1].Pan(startX);
            }

            _plotView.Invalidate();
        }
    }
}
