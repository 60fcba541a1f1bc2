/*
 * Binding validation rule that accepts input only when its text parses as an integer between
 * Minimum and Maximum, both inclusive.
 */
using System.Globalization;
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Rules
{
    public class BELTARIARepeatCountValidationRule : ValidationRule
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Null input becomes a null string and fails to parse, and the parse ignores the
            // cultureInfo argument. With Minimum 1 and Maximum 5, "5" passes, while "6", "" and
            // "abc" return the error.
            if (int.TryParse(value?.ToString(), out var n))
                if (n >= Minimum && n <= Maximum)
                    return ValidationResult.ValidResult;

            return new ValidationResult(false, $"Please enter a number between {Minimum} and {Maximum}");
        }
    }
}
