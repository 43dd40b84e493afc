/*
 * Helpers for a DevExpress GridView. The static methods find a row by a column value, show or hide
 * a fixed set of detail columns, and color the auto-filter row. SaveStateReadList stores the
 * focused row, the scroll position, the focused row's id and whether an editor is open in instance
 * fields, so a later LoadStateReadList call on the same instance can restore that state after the
 * grid's data is reloaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;

namespace TorraRel.utils {

    class GridUtils {

        /// <summary>
        /// Focused row handle saved by SaveStateReadList, replaced in LoadStateReadList by a lookup
        /// when an id was saved.
        /// </summary>
        private int index = 0;
        private int topVisibleIndex = 0;
        /// <summary>
        /// Id of the focused row; -1 means no id was saved, so LoadStateReadList restores the raw
        /// handle instead.
        /// </summary>
        private long idToFocus = -1;
        private bool isEditorShown;
        
        /// <summary>
        /// Scans row handles 0 to RowCount-1 and returns the first whose cell equals the value
        /// either as its string form or as the same boxed object, so a string cell matches 42
        /// through "42". Returns int.MinValue when nothing matches.
        /// </summary>
        public static int GetRowHandleByColumnValue(GridView view, string ColumnFieldName, Object value)
        {
            int result = int.MinValue;
            for (int i = 0; i < view.RowCount; i++)
                if (view.GetDataRow(i)[ColumnFieldName].Equals(value.ToString()) || view.GetDataRow(i)[ColumnFieldName].Equals(value))
                    return i;
            return result;
        }

        /// <summary>
        /// type 3 or 4 hides colContatore and puts the other detail columns at visible indexes 2 to
        /// 8. Any other type shows colContatore at 2 and shifts the rest to 3 to 9. When
        /// MyConstant.isJalvizaServ is set, that branch also shows four more columns at 11 to 14.
        /// </summary>
        public static void showDetails(bool showDetails, GridView vwReadList, short type)
        {
            // Any exception, such as a column name missing from the view, skips the remaining
            // column changes without notice.
            try
            {
                if (showDetails)
                {
                    if (type == 4 || type == 3)
                    {
                        vwReadList.Columns["colContatore"].Visible = false;
                        vwReadList.Columns["colName"].VisibleIndex = 2;
                        vwReadList.Columns["colSurname"].VisibleIndex = 3;
                        vwReadList.Columns["colAddress"].VisibleIndex = 4;
                        vwReadList.Columns["colNumber"].VisibleIndex = 5;
                        vwReadList.Columns["colCity"].VisibleIndex = 6;
                        vwReadList.Columns["colPostalCode"].VisibleIndex = 7;
                        vwReadList.Columns["colNote"].VisibleIndex = 8;
                    }
                    else
                    {
                        vwReadList.Columns["colContatore"].Visible = true;
                        vwReadList.Columns["colContatore"].VisibleIndex = 2;
                        vwReadList.Columns["colName"].VisibleIndex = 3;
                        vwReadList.Columns["colSurname"].VisibleIndex = 4;
                        vwReadList.Columns["colAddress"].VisibleIndex = 5;
                        vwReadList.Columns["colNumber"].VisibleIndex = 6;
                        vwReadList.Columns["colCity"].VisibleIndex = 7;
                        vwReadList.Columns["colPostalCode"].VisibleIndex = 8;
                        vwReadList.Columns["colNote"].VisibleIndex = 9;

                        if (MyConstant.isJalvizaServ)
                        {
                            vwReadList.Columns["colProgressivo"].Visible = true;
                            vwReadList.Columns["colProgressivo"].VisibleIndex = 11;

                            vwReadList.Columns["colServizio"].Visible = true;
                            vwReadList.Columns["colServizio"].VisibleIndex = 12;

                            vwReadList.Columns["colCodStacco"].Visible = true;
                            vwReadList.Columns["colCodStacco"].VisibleIndex = 13;

                            vwReadList.Columns["colUbicazione"].Visible = true;
                            vwReadList.Columns["colUbicazione"].VisibleIndex = 14;
                        }
                    }
                }
                else
                {
                    vwReadList.Columns["colContatore"].Visible = false;
                    vwReadList.Columns["colAddress"].Visible = false;
                    vwReadList.Columns["colNumber"].Visible = false;
                    vwReadList.Columns["colSurname"].Visible = false;
                    vwReadList.Columns["colName"].Visible = false;
                    vwReadList.Columns["colCity"].Visible = false;
                    vwReadList.Columns["colPostalCode"].Visible = false;
                    vwReadList.Columns["colNote"].Visible = false;

                    if (MyConstant.isJalvizaServ)
                    {
                        vwReadList.Columns["colUbicazione"].Visible = false;
                        vwReadList.Columns["colCodStacco"].Visible = false;
                        vwReadList.Columns["colServizio"].Visible = false;
                        vwReadList.Columns["colProgressivo"].Visible = false;
                    }
                }                    
            }
            catch { }
        }

        /// <summary>
        /// Meant for a RowCellStyle handler: filter-row cells get the filter background and black
        /// text, and selected ones get white text.
        /// </summary>
        public static void setColorToAutoFilterRow(GridView vwReadList, RowCellStyleEventArgs e)
        {
            if (vwReadList.IsFilterRow(e.RowHandle))
            {
                e.Appearance.BackColor = MyConstant.filterColor;
                e.Appearance.ForeColor = System.Drawing.Color.Black;

                if (vwReadList.IsCellSelected(e.RowHandle, e.Column))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        public void SaveStateReadList(GridView vwReadList, string id_column)
        {
            // Defaults are reset first, so a null view or empty focus never leaves values from an
            // earlier save.
            index = 0;
            topVisibleIndex = 0;
            idToFocus = -1;
            if (vwReadList != null)
            {
                index = vwReadList.FocusedRowHandle;
                Console.WriteLine("ROW HANDLE: " + index);
                topVisibleIndex = vwReadList.TopRowIndex;

                // Int64.Parse means the id column must hold an integer; other text throws here.
                DataRow rowDt = vwReadList.GetDataRow(index);
                if (rowDt != null)
                {
                    idToFocus = Int64.Parse(rowDt[id_column].ToString());
                    Console.WriteLine("ID FOCUS: " + idToFocus);
                }
            }
            isEditorShown = vwReadList != null && vwReadList.IsEditing;
        }

        public GridView LoadStateReadList(GridView vwReadList, string id_column)
        {
            if (vwReadList != null)
            {
                Console.WriteLine("ID FOCUS: " + idToFocus);
                // With a saved id, the row is found again by value because reloading can change
                // row handles. A saved id that is no longer present gives int.MinValue as the
                // handle.
                if (!(idToFocus == -1))
                {
                    index = GetRowHandleByColumnValue(vwReadList, id_column, idToFocus);
                    
                }
                vwReadList.FocusedRowHandle = index;
                vwReadList.TopRowIndex = topVisibleIndex;                
            }

            // Reopens the editor and puts the caret after the last character of a text editor.
            if (isEditorShown)
            {
                vwReadList.ShowEditor();
                if (vwReadList.ActiveEditor is TextEdit)
                {
                    (vwReadList.ActiveEditor as TextEdit).SelectionStart = (vwReadList.ActiveEditor as TextEdit).Text.Length;
                }
            }
            return vwReadList;
        }
    }
}
