// Stand-in for DataGridViewComboBoxExColumn of the vendor's DotNetBar library (not served by any
// registry here): a combo-box column with the members FormChannelInfo.Designer.cs sets. Where
// DropDownStyle is DropDown the user may type a value that is not among Items; such a value, like
// any cell value not among Items, is shown and stored as its own text.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewComboBoxExColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboBoxExColumn()
        {
            CellTemplate = new DataGridViewComboBoxExCell();
        }

        public int DropDownHeight { get; set; } = 106;

        public ComboBoxStyle DropDownStyle { get; set; } = ComboBoxStyle.DropDown;

        public ImeMode ImeMode { get; set; } = ImeMode.NoControl;

        public bool IntegralHeight { get; set; } = true;

        public int ItemHeight { get; set; } = 15;

        public int MaxInputLength { get; set; } = 32767;

        public RightToLeft RightToLeft { get; set; } = RightToLeft.No;
    }

    public class DataGridViewComboBoxExCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox comboBox = DataGridView.EditingControl as ComboBox;
            DataGridViewComboBoxExColumn column = OwningColumn as DataGridViewComboBoxExColumn;
            if (comboBox == null || column == null)
            {
                return;
            }
            comboBox.DropDownStyle = column.DropDownStyle;
            comboBox.DropDownHeight = column.DropDownHeight;
            comboBox.IntegralHeight = column.IntegralHeight;
            comboBox.ItemHeight = column.ItemHeight;
            comboBox.ImeMode = column.ImeMode;
            comboBox.RightToLeft = column.RightToLeft;
            if (column.DropDownStyle == ComboBoxStyle.DropDown)
            {
                comboBox.MaxLength = column.MaxInputLength;
                comboBox.Text = Convert.ToString(initialFormattedValue);
                comboBox.SelectAll();
            }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value == null || !Items.Contains(value))
            {
                return Convert.ToString(value);
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (formattedValue == null || !Items.Contains(formattedValue))
            {
                return formattedValue;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
