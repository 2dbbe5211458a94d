using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Zentalia.Component.Helpers
{
    /// <summary>
    /// Input checks of the screens. Each Is* check that fails marks the control with an error icon
    /// (on the side given by alignment) and returns false; a passing check clears the mark.
    /// </summary>
    public static class Validator
    {
        private static readonly Dictionary<Form, ErrorProvider> Providers = new Dictionary<Form, ErrorProvider>();
        private static readonly ErrorProvider Orphan = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        private static ErrorProvider ProviderOf(Control control)
        {
            var form = control.FindForm();
            if (form == null) return Orphan;
            if (!Providers.TryGetValue(form, out var provider))
            {
                provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                Providers[form] = provider;
                form.Disposed += (s, e) => { Providers.Remove(form); provider.Dispose(); };
            }
            return provider;
        }

        private static ErrorIconAlignment ToIcon(TabAlignment alignment)
        {
            switch (alignment)
            {
                case TabAlignment.Left: return ErrorIconAlignment.MiddleLeft;
                case TabAlignment.Top: return ErrorIconAlignment.TopRight;
                case TabAlignment.Bottom: return ErrorIconAlignment.BottomRight;
                default: return ErrorIconAlignment.MiddleRight;
            }
        }

        public static void ShowValidation(this Control control, string message = "", TabAlignment alignment = TabAlignment.Right)
        {
            if (control == null) return;
            var provider = ProviderOf(control);
            provider.SetIconAlignment(control, ToIcon(alignment));
            // An empty text would hide the icon, so a bare mark is shown instead.
            provider.SetError(control, string.IsNullOrEmpty(message) ? "*" : message);
        }

        public static void HideValidation(this Control control)
        {
            if (control != null) ProviderOf(control).SetError(control, string.Empty);
        }

        /// <summary>
        /// Clears the marks of the container and of every control inside it (a tab page has none:
        /// its tab control holds nothing but tab pages, so no mark can be placed beside it).
        /// </summary>
        public static void HideValidations(this Control container)
        {
            if (container == null) return;
            if (!(container is TabPage)) container.HideValidation();
            // A copy: Mono's error provider adds its mark windows to the parent while it is walked.
            foreach (Control child in container.Controls.Cast<Control>().ToList()) child.HideValidations();
        }

        private static bool Check(Control control, bool valid, string message, TabAlignment alignment)
        {
            if (valid) control.HideValidation(); else control.ShowValidation(message, alignment);
            return valid;
        }

        /// <summary>
        /// A combo box (or search combo) is selected when it holds a value; a date picker with a
        /// check box when it is checked; a text box when it is not blank.
        /// </summary>
        public static bool IsSelected(this Control control, TabAlignment alignment = TabAlignment.Right)
        {
            bool valid;
            if (control is ExSearchCombo search) valid = search.IsSelected;
            else if (control is ComboBox cbo) valid = cbo.SelectedIndex >= 0 && (string.IsNullOrEmpty(cbo.ValueMember) || cbo.SelectedValue != null);
            else if (control is DateTimePicker dtp) valid = !dtp.ShowCheckBox || dtp.Checked;
            else valid = !string.IsNullOrWhiteSpace(control.Text);
            return Check(control, valid, string.Empty, alignment);
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<CheckBox, object> SpecialRequired = new System.Runtime.CompilerServices.ConditionalWeakTable<CheckBox, object>();

        /// <summary>
        /// A required check box: it counts as answered only when it is checked.
        /// </summary>
        public static void RegisterSpecialRequire(this CheckBox checkBox)
        {
            SpecialRequired.Remove(checkBox);
            SpecialRequired.Add(checkBox, null);
        }

        /// <summary>
        /// Limits the text to maxLength characters (none when 0) and lets a multi-line box wrap.
        /// </summary>
        public static void RegisterMaxLength(this TextBox textBox, int maxLength, bool multiline = false)
        {
            if (maxLength > 0) textBox.MaxLength = maxLength;
            if (multiline)
            {
                textBox.Multiline = true;
                textBox.ScrollBars = ScrollBars.Vertical;
            }
        }

        public static bool IsValidRequired(this Control control, string label = "", TabAlignment alignment = TabAlignment.Right)
        {
            var valid = control is CheckBox chk && SpecialRequired.TryGetValue(chk, out _) ? chk.Checked
                : control is ComboBox ? IsSelected(control, alignment) : !string.IsNullOrWhiteSpace(control.Text);
            return Check(control, valid, label, alignment);
        }

        public static bool IsValidRequired(this Control control, TabAlignment alignment)
            => control.IsValidRequired(string.Empty, alignment);

        /// <summary>
        /// Marks a value that already exists; always false, so callers can return its result.
        /// </summary>
        public static bool IsExists(this Control control, string label = "", TabAlignment alignment = TabAlignment.Right)
            => Check(control, false, label, alignment);

        /// <summary>
        /// A number (thousand separators allowed); with required, blank text fails too.
        /// </summary>
        public static bool IsValidNumberic(this Control control, bool required = true, TabAlignment alignment = TabAlignment.Right)
        {
            var text = control.Text?.Trim() ?? string.Empty;
            return Check(control, text.Length == 0 ? !required : IsNumeric(text), string.Empty, alignment);
        }

        public static bool IsValidUNumeric(this Control control, TabAlignment alignment = TabAlignment.Right)
            => Check(control, IsNumeric(control.Text) && ToDecimal(control.Text) >= 0, string.Empty, alignment);

        public static bool IsGreaterThenZero(this Control control, TabAlignment alignment = TabAlignment.Right)
            => Check(control, IsNumeric(control.Text) && ToDecimal(control.Text) > 0, string.Empty, alignment);

        public static bool IsValidPhone(this Control control, TabAlignment alignment = TabAlignment.Right)
            => Check(control, Regex.IsMatch(control.Text?.Trim() ?? string.Empty, @"^\+?[0-9][0-9 \-]{5,19}$"), string.Empty, alignment);

        public static bool IsValidEmail(this Control control, TabAlignment alignment = TabAlignment.Right)
            => Check(control, IsEmail(control.Text), string.Empty, alignment);

        // The text checks are the domain's, so both Validator classes answer alike.
        public static bool IsNumeric(string value) => Domain.Helpers.Validator.IsNumeric(value);

        public static bool IsInteger(string value) => Domain.Helpers.Validator.IsInteger(value);

        public static bool IsEmail(string value) => Domain.Helpers.Validator.IsEmail(value);

        /// <summary>
        /// True when value is a number with at most readingDigit digits before the decimal point
        /// and at most decimalDigit after it.
        /// </summary>
        public static bool IsValidDigit(string value, int readingDigit, int decimalDigit)
        {
            if (!IsNumeric(value)) return false;
            var parts = value.Trim().Replace(",", "").TrimStart('-').Split('.');
            var whole = parts[0].TrimStart('0');
            return whole.Length <= readingDigit && (parts.Length == 1 || parts[1].TrimEnd('0').Length <= decimalDigit);
        }

        private static decimal ToDecimal(string value)
            => decimal.TryParse(value?.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;
    }
}
