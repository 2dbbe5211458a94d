/*
 * Multi-value converter that returns the product of its bound inputs as a double, for bindings
 * that scale one value by another.
 */
using System.Windows.Controls;
using System.Windows.Data;
using System;

namespace Zentalia.Component.WPF {
    public class MultiplyConverter: IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            double result = 1.0;
            for (int i = 0; i < values.Length; i++) {
                // Inputs that are not boxed doubles are skipped, so an empty or all-other array
                // yields 1.0.
                if (values[i] is double) {
                    result *= (double)values[i];
                }
            }
            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            throw new Exception("Not implemented");
        }
    }
}
