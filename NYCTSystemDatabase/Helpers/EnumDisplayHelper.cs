using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NYCTSystemDatabase.Helpers
{
    /// <summary>
    /// Shows enum members by their Description text, or by their name where they have none.
    /// </summary>
    public static class EnumDisplayHelper
    {
        /// <summary>
        /// Where two members share a value, the first one declared names it.
        /// </summary>
        public static string GetEnumDescription(Type enumType, object value)
        {
            var member = Enum.ToObject(enumType, value);
            var field = enumType.GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => f.GetValue(null).Equals(member));
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? field?.Name ?? member.ToString();
        }

        /// <summary>
        /// Fills the drop-down with every member in declaration order whose value lies within
        /// [min, max] and is not excluded. Each shows its description, and SelectedValue gives the
        /// member.
        /// </summary>
        public static void BindEnumToComboBox(Type enumType, ComboBox comboBox, int? min = null, int? max = null, int[] excluded = null)
        {
            comboBox.DisplayMember = "Key";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = enumType.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => (min == null || Convert.ToInt32(f.GetValue(null)) >= min)
                    && (max == null || Convert.ToInt32(f.GetValue(null)) <= max)
                    && (excluded == null || !excluded.Contains(Convert.ToInt32(f.GetValue(null)))))
                .Select(f => new KeyValuePair<string, object>(GetEnumDescription(enumType, f.GetValue(null)), f.GetValue(null)))
                .ToList();
        }

        public static void SelectEnumValue(ComboBox comboBox, Type enumType, object value)
        {
            comboBox.SelectedValue = Enum.ToObject(enumType, value);
        }
    }
}
