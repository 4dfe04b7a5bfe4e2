// Stand-in for DevExpress XtraGrid, which no registry here serves: a DataGridView that shows the
// bound list in the main view's visible columns, with only the members that minenor's code calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>
        /// In this stub these are only stored and never evaluated, whereas DevExpress computes an
        /// unbound column's values from its expression.
        /// </summary>
        public string UnboundExpression { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridControl GridControl { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public int RowCount { get { return GridControl.Rows.Count; } }

        public object GetRow(int rowHandle)
        {
            // In this stub a handle is a plain DataGridView row index, so one out of range throws,
            // whereas DevExpress returns null for an invalid row handle.
            return GridControl.Rows[rowHandle].DataBoundItem;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            return TypeDescriptor.GetProperties(row)[fieldName].GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            TypeDescriptor.GetProperties(row)[fieldName].SetValue(row, value);
            GridControl.InvalidateRow(rowHandle);
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            // A tick in a check column counts at once, not when the cell is left.
            CurrentCellDirtyStateChanged += (s, e) => CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Binds the list and shows the main view's visible columns in VisibleIndex order.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // In this stub columns are built only on the first non-null list, so later changes
                // to the view's columns never show; DevExpress's grid follows such changes.
                if (Columns.Count == 0 && value != null) AddColumns(ListBindingHelper.GetListItemProperties(value));
                base.DataSource = value;
            }
        }

        private void AddColumns(PropertyDescriptorCollection fields)
        {
            foreach (GridColumn column in ((GridView)MainView).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                PropertyDescriptor field = fields[column.FieldName];
                DataGridViewColumn view = field != null && field.PropertyType == typeof(bool)
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                view.DataPropertyName = column.FieldName;
                view.HeaderText = column.Caption;
                view.Name = column.Name;
                view.Width = column.Width;
                view.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                Columns.Add(view);
            }
        }
    }
}
