using System.Collections.Generic;

namespace Configurator.Forms
{
    /// <summary>
    /// Running mean of the last size values.
    /// </summary>
    public class Average
    {
        private readonly int _size;
        private readonly Queue<decimal> _values = new Queue<decimal>();
        private decimal _sum;

        public Average(int size)
        {
            _size = size;
        }

        /// <summary>
        /// Adds the value, dropping the oldest once size values are held, and returns the mean.
        /// </summary>
        public decimal Compute(decimal value)
        {
            _values.Enqueue(value);
            _sum += value;
            if (_values.Count > _size)
            {
                _sum -= _values.Dequeue();
            }

            return _sum / _values.Count;
        }
    }
}
