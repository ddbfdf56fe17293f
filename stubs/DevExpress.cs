// Stand-in: DevExpress is not served here; thin Windows Forms subclasses, only the members the code uses.
using System;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
	public class ButtonPressedEventArgs : EventArgs
	{
	}
}

namespace DevExpress.XtraEditors
{
	public class XtraForm : Form
	{
	}

	public class LabelControl : Label
	{
		public LabelControl()
		{
			AutoSize = true;
		}
	}

	public class SimpleButton : Button
	{
	}

	public class PanelControl : Panel
	{
	}

	public class GroupControl : GroupBox
	{
	}

	public class CheckEdit : CheckBox
	{
	}

	public class TextEdit : TextBox
	{
	}

	public class ComboBoxEdit : ComboBox
	{
	}

	public class DateEdit : DateTimePicker
	{
		public DateEdit()
		{
			Format = DateTimePickerFormat.Short;
		}

		public DateTime DateTime { get { return Value.Date; } set { Value = value; } }

		public event EventHandler EditValueChanged { add { ValueChanged += value; } remove { ValueChanged -= value; } }
	}

	public class LookUpEdit : ComboBox
	{
		public LookUpEdit()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>
		/// Returns the control itself, unlike DevExpress, where Properties is a separate repository
		/// item.
		/// </summary>
		public LookUpEdit Properties { get { return this; } }

		// -1 twice: the bound list undoes the first.
		public object EditValue { get { return SelectedValue; } set { if (value == null) SelectedIndex = SelectedIndex = -1; else SelectedValue = value; } }

		public event EventHandler EditValueChanged { add { SelectedValueChanged += value; } remove { SelectedValueChanged -= value; } }

		public event EventHandler<Controls.ButtonPressedEventArgs> ButtonClick
		{
			add
			{
				Button sil = new Button { Text = "x", Left = Width - 40, Width = 20 };
				sil.Click += (s, e) => value(this, new Controls.ButtonPressedEventArgs());
				Controls.Add(sil);
			}
			// Removing a handler does nothing here, unlike DevExpress, where remove detaches it.
			remove { }
		}
	}
}

namespace DevExpress.XtraGrid
{
	public class GridControl : DataGridView
	{
		public GridControl()
		{
			ReadOnly = true;
			AllowUserToAddRows = false;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		}

		public Views.Grid.GridView MainView { set { value.Grid = this; } }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public class GridView
	{
		internal GridControl Grid;

		/// <summary>
		/// As with ButtonClick, removing a handler is ignored here, whereas DevExpress detaches it.
		/// </summary>
		public event KeyEventHandler KeyDown { add { Grid.KeyDown += value; } remove { } }

		public event EventHandler DoubleClick { add { Grid.DoubleClick += value; } remove { } }

		public DataRow GetFocusedDataRow()
		{
			return (Grid.CurrentRow?.DataBoundItem as DataRowView)?.Row;
		}
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public class GridColumn
	{
	}
}
