/*
 * Lets staff maintain message templates: rows from the database fill bsMessageConfig, and the
 * designer binds the grid and editors to it, while MCF tracks whichever row is current. Column
 * names are dragged from a list hosted in pnlTabCol onto the eight slot boxes. Each drop stores
 * the column in a Field property and inserts a numbered placeholder into the message text at the
 * last clicked caret position. Removing a slot shifts the remaining fields up and strips one
 * placeholder. All inserts, edits and deletes go through the single data context PFDB and reach
 * the database only on SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using FinAdmin;
using static FinAdmin.clsTables;

namespace FinSMS
{
    public partial class frmMessageConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Caret offset in meMessage captured on mouse down; the drop handlers insert placeholders
        /// at this offset.
        /// </summary>
        Int32 CursorPos = 0;
        /// <summary>
        /// Column list shown in the right-hand panel; its grid is the drag source for merge fields.
        /// </summary>
        ctrlTableColumns TC = new ctrlTableColumns();
        /// <summary>
        /// Hit info from the last left-button press on a data row of TC's grid; null means no drag
        /// is pending.
        /// </summary>
        GridHitInfo downHitInfo;

        /// <summary>
        /// Change-tracking context that owns the loaded rows; ReloadMessages replaces it.
        /// </summary>
        FinDataLib.FINDataContext PFDB = new FinDataLib.FINDataContext();
        /// <summary>
        /// The row being edited, kept in step with bsMessageConfig.Current so the drop and remove
        /// handlers change the row on screen.
        /// </summary>
        FinDataLib.MessageConfig MCF = new FinDataLib.MessageConfig();

        /// <summary>
        /// Wires TC's grid so a press and move on a row starts a drag, and so the grid itself shows
        /// a Move cursor for string data.
        /// </summary>
        public frmMessageConfig()
        {
            InitializeComponent();
            TC.gcColumns.DragOver += new DragEventHandler(gcColumns_DragOver);
            TC.gvColumns.MouseDown += new MouseEventHandler(gvColumns_MouseDown);
            TC.gvColumns.MouseMove += new MouseEventHandler(gvColumns_MouseMove);
        }

        private void frmMessageConfig_Load(object sender, EventArgs e)
        {
            ReloadMessages();

            for (Int32 i = pnlTabCol.Controls.Count - 1; i >= 0; i--)
            {
                this.pnlTabCol.Controls.RemoveAt(i);
            }
            // TC fills the right-hand panel as the list that merge fields are dragged from.
            TC.Dock = DockStyle.Fill;
            this.pnlTabCol.Controls.Add(TC);
        }

        /// <summary>
        /// Builds a fresh context on each call so tracking starts clean, and binds a materialised
        /// list of all templates; edits to these objects stay pending in PFDB until Save.
        /// </summary>
        private void ReloadMessages()
        {
            PFDB = new FinDataLib.FINDataContext();
            this.bsMessageConfig.DataSource = PFDB.MessageConfigs.ToList();
        }

        /// <summary>
        /// Accepts only string payloads, which is what gvColumns_MouseMove sends.
        /// </summary>
        private void gcColumns_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void gvColumns_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // Reset first so a press on a header, empty area or with modifiers cancels any earlier
            // pending drag.
            downHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            // Any held modifier key (Ctrl, Shift, Alt) leaves downHitInfo null, so the press is
            // left to the grid's normal selection.
            if (ModifierKeys != Keys.None)
                return;
            // Negative row handles are not data rows, so only a press on a real row can begin a
            // drag.
            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
                downHitInfo = hitInfo;
        }

        /// <summary>
        /// Starts the drag only after the pointer leaves a box of SystemInformation.DragSize
        /// centred on the press point, so ordinary clicks do not drag.
        /// </summary>
        private void gvColumns_MouseMove(object sender, MouseEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // Example: with a 4x4 drag size and a press at (100,50) the box spans x 98 to 101
                // and y 48 to 51; moving to (103,50) falls outside and starts the drag.
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The grid rows are ColumnName objects; only ColName travels as the string
                    // payload.
                    ColumnName CName = (ColumnName)gridView.GetRow(downHitInfo.RowHandle);
                    string RowValue = CName.ColName;
                    gridView.GridControl.DoDragDrop(RowValue, DragDropEffects.Move);
                    // Cleared so further moves during the same press do not start a second drag.
                    downHitInfo = null;
                    // Marks the move handled so the grid does not also act on it.
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Re-points MCF at the newly current row and refreshes the length counter whenever the
        /// grid selection moves.
        /// </summary>
        private void bsMessageConfig_PositionChanged(object sender, EventArgs e)
        {
            MCF = (FinDataLib.MessageConfig)bsMessageConfig.Current;

            lblTextLenght.Text = meMessage.Text.Length.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Appends a row through the binding source, which makes it current, then fills defaults;
        /// "None" is the empty-slot marker that RemoveMergeField compacts on, and "General" and
        /// "Eng" match the combo lists.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.bsMessageConfig.AddNew();
            MCF = (FinDataLib.MessageConfig)bsMessageConfig.Current;
            // Attached for insert at once, so selecting another row or adding again before Save
            // keeps it, and Delete can drop it.
            PFDB.MessageConfigs.InsertOnSubmit(MCF);

            MCF.SMS = true;
            MCF.Mail = false;
            MCF.Field1 = "None";
            MCF.Field2 = "None";
            MCF.Field3 = "None";
            MCF.Field4 = "None";
            MCF.Field5 = "None";
            MCF.Field6 = "None";
            MCF.Field7 = "None";
            MCF.Field8 = "None";
            MCF.Message = "";
            MCF.MessageName = "NA";
            MCF.MessageType = "General";
            MCF.Language = "Eng";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validate pushes the focused editor's pending value into the bound object before the
            // row is committed.
            this.Validate();

            // Commits the pending edit or new row on the binding source so Current is the finished
            // object.
            this.bsMessageConfig.EndEdit();
            MCF = (FinDataLib.MessageConfig)bsMessageConfig.Current;

            // Writes every change PFDB tracks: rows added by Add New and edits to loaded rows.
            PFDB.SubmitChanges();
        }

        /// <summary>
        /// After a Yes, removes the current row from the list and the database, then reloads so the
        /// grid and context match the table.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Continue to Remove selected Message?", "SMS Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Marked for delete before RemoveCurrent, whose PositionChanged re-points MCF at
                // another row, or at null once the list is empty.
                MCF = (FinDataLib.MessageConfig)bsMessageConfig.Current;
                PFDB.MessageConfigs.DeleteOnSubmit(MCF);
                this.bsMessageConfig.RemoveCurrent();
                PFDB.SubmitChanges();
                ReloadMessages();
            }
        }

        /// <summary>
        /// Slot 1 maps to placeholder {0}, matching the 0 to 7 labels beside the boxes; slots 2 to
        /// 8 follow the same rule with {1} to {7}.
        /// </summary>
        private void txtF1_DragDrop(object sender, DragEventArgs e)
        {
            string RowValue = e.Data.GetData(typeof(System.String)).ToString();
            MCF.Field1 = RowValue;

            string s = meMessage.Text;
            // The placeholder is inserted only once; dropping a new column on a filled slot
            // replaces the field name and leaves the text alone.
            if (!s.Contains("{0}"))
            {
                // Example: text "Dear ," with CursorPos 5 becomes "Dear  {0},", since the inserted
                // text carries a leading space. A caret offset left from a longer text, of another
                // row or before a delete, inserts at the end.
                MCF.Message = s.Insert(Math.Min(CursorPos, s.Length), " {0}");
            }
        }

        /// <summary>
        /// Shows a Move cursor only for string payloads, the form TC's drag supplies; the other
        /// slot DragEnter handlers follow the same rule.
        /// </summary>
        private void txtF1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtF2_DragDrop(object sender, DragEventArgs e)
        {
            string RowValue = e.Data.GetData(typeof(System.String)).ToString();
            MCF.Field2 = RowValue;

            string s = meMessage.Text;
            if (!s.Contains("{1}"))
            {
                MCF.Message = s.Insert(Math.Min(CursorPos, s.Length), " {1}");
            }
        }

        private void txtF2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtF3_DragDrop(object sender, DragEventArgs e)
        {
            string RowValue = e.Data.GetData(typeof(System.String)).ToString();
            MCF.Field3 = RowValue;

            string s = meMessage.Text;
            if (!s.Contains("{2}"))
            {
                MCF.Message = s.Insert(Math.Min(CursorPos, s.Length), " {2}");
            }
        }

        private void txtF3_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtF4_DragDrop(object sender, DragEventArgs e)
        {
            string RowValue = e.Data.GetData(typeof(System.String)).ToString();
            MCF.Field4 = RowValue;

            string s = meMessage.Text;
            if (!s.Contains("{3}"))
            {
                MCF.Message = s.Insert(Math.Min(CursorPos, s.Length), " {3}");
            }
        }

        private void txtF4_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtF5_DragDrop(object sender, DragEventArgs e)
        {
            string RowValue = e.Data.GetData(typeof(System.String)).ToString();
            MCF.Field5 = RowValue;

            string s = meMessage.Text;
            if (!s.Contains("{4}"))
            {
                MCF.Message = s.Insert(Math.Min(CursorPos, s.Length), " {4}");
            }
        }

        private void txtF5_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtF6_DragDrop(object sender, DragEventArgs e)
        {
            string RowValue = e.Data.GetData(typeof(System.String)).ToString();
            MCF.Field6 = RowValue;

            string s = meMessage.Text;
            if (!s.Contains("{5}"))
            {
                MCF.Message = s.Insert(Math.Min(CursorPos, s.Length), " {5}");
            }
        }

        private void txtF6_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtF7_DragDrop(object sender, DragEventArgs e)
        {
            string RowValue = e.Data.GetData(typeof(System.String)).ToString();
            MCF.Field7 = RowValue;
            string s = meMessage.Text;
            if (!s.Contains("{6}"))
            {
                MCF.Message = s.Insert(Math.Min(CursorPos, s.Length), " {6}");
            }
        }

        private void txtF7_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtF8_DragDrop(object sender, DragEventArgs e)
        {
            string RowValue = e.Data.GetData(typeof(System.String)).ToString();
            MCF.Field8 = RowValue;
            string s = meMessage.Text;
            if (!s.Contains("{7}"))
            {
                MCF.Message = s.Insert(Math.Min(CursorPos, s.Length), " {7}");
            }
        }

        private void txtF8_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Called with the 1-based slot whose Field the click handler has already set to "None";
        /// the caller clears the slot before the prompt, so answering No leaves that slot at None
        /// while the other slots and the message stay unchanged.
        /// </summary>
        private void RemoveMergeField(Int32 index)
        {
            if (XtraMessageBox.Show("Continue to Remove selected Merge Field?", "SMS Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Packs the remaining non-"None" fields into the front of the array in slot order,
                // leaving "None" in the tail; Fcount ends as the number kept.
                string[] Fields = new string[8];
                Int32 Fcount = 0;
                for (int i = 0; i < Fields.Length; i++)
                {
                    Fields[i] = "None";
                }
                for (Int32 c = 0; c < Fields.Length; c++)
                {
                    switch (c)
                    {
                        case 0:
                            if (MCF.Field1 != "None")
                            {
                                Fields[Fcount] = MCF.Field1;
                                Fcount++;
                            }
                            break;
                        case 1:
                            if (MCF.Field2 != "None")
                            {
                                Fields[Fcount] = MCF.Field2;
                                Fcount++;
                            }
                            break;
                        case 2:
                            if (MCF.Field3 != "None")
                            {
                                Fields[Fcount] = MCF.Field3;
                                Fcount++;
                            }
                            break;
                        case 3:
                            if (MCF.Field4 != "None")
                            {
                                Fields[Fcount] = MCF.Field4;
                                Fcount++;
                            }
                            break;
                        case 4:
                            if (MCF.Field5 != "None")
                            {
                                Fields[Fcount] = MCF.Field5;
                                Fcount++;
                            }
                            break;
                        case 5:
                            if (MCF.Field6 != "None")
                            {
                                Fields[Fcount] = MCF.Field6;
                                Fcount++;
                            }
                            break;
                        case 6:
                            if (MCF.Field7 != "None")
                            {
                                Fields[Fcount] = MCF.Field7;
                                Fcount++;
                            }
                            break;
                        case 7:
                            if (MCF.Field8 != "None")
                            {
                                Fields[Fcount] = MCF.Field8;
                                Fcount++;
                            }
                            break;
                        default:
                            break;
                    }
                }

                string s = meMessage.Text;
                // Picks the placeholder to strip: when slots after the removed one shift up, the
                // highest number {Fcount} goes; otherwise the removed slot's own {index-1} goes.
                if (index <= Fcount)
                {
                    // Example: fields A,B,C with slot 1 or 2 removed give Fcount 2; since the
                    // slot is at most 2, "{0} {1} {2}" loses "{2}" and becomes "{0} {1} ".
                    if (s.Contains("{" + Fcount + "}"))
                    {
                        int remove_Index = s.IndexOf("{" + Fcount + "}");
                        // Removes exactly three characters, the width of a single-digit
                        // placeholder; the space inserted before it stays.
                        MCF.Message = s.Remove(remove_Index, 3);
                    }
                }
                else
                {
                    // Example: fields A,B,C with slot 3 removed give Fcount 2; since 3 is
                    // above 2, "{2}" is removed.
                    if (s.Contains("{" + (index - 1) + "}"))
                    {
                        int remove_Index = s.IndexOf("{" + (index - 1) + "}");
                        MCF.Message = s.Remove(remove_Index, 3);
                    }
                }

                // Writes the packed array back so slots fill from Field1 downwards with "None"
                // after the last one kept.
                for (Int32 c = 0; c < Fields.Length; c++)
                {
                    switch (c)
                    {
                        case 0:
                            MCF.Field1 = Fields[c];
                            break;
                        case 1:
                            MCF.Field2 = Fields[c];
                            break;
                        case 2:
                            MCF.Field3 = Fields[c];
                            break;
                        case 3:
                            MCF.Field4 = Fields[c];
                            break;
                        case 4:
                            MCF.Field5 = Fields[c];
                            break;
                        case 5:
                            MCF.Field6 = Fields[c];
                            break;
                        case 6:
                            MCF.Field7 = Fields[c];
                            break;
                        case 7:
                            MCF.Field8 = Fields[c];
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the 0-based position of the n-th occurrence of c in str, or -1 when c is absent,
        /// when there are fewer than n occurrences, or when n is 0.
        /// </summary>
        public static Int32 IndexOfNthCharacter(string str, Int32 n, Char c)
        {
            int charIndex = -1;

            // Split on c yields one more part than there are occurrences, so Length - 1 counts
            // them.
            if (str.Contains(c.ToString()) && str.Split(c).Length - 1 >= n)
            {
                for (int i = 0; i < str.Length; i++)
                {
                    // charIndex follows i one step behind the check, so when n reaches 0 it holds
                    // the position of the match; for "a,b,c" with n 2 it returns 3.
                    if (n > 0)
                        charIndex++;
                    else
                        return charIndex;

                    if (str[i] == c)
                        n--;
                }
            }
            else
                return -1;

            // Reached when the n-th match is the last character, for example "ab," with n 1
            // returns 2.
            return charIndex;
        }

        /// <summary>
        /// Each remove button clears its own slot and passes its 1-based slot number, so
        /// RemoveMergeField already sees that slot as "None" when packing.
        /// </summary>
        private void btnRemF1_Click(object sender, EventArgs e)
        {
            MCF.Field1 = "None";
            RemoveMergeField(1);
        }

        private void btnRemF2_Click(object sender, EventArgs e)
        {
            MCF.Field2 = "None";
            RemoveMergeField(2);
        }

        private void btnRemF3_Click(object sender, EventArgs e)
        {
            MCF.Field3 = "None";
            RemoveMergeField(3);
        }

        private void btnRemF4_Click(object sender, EventArgs e)
        {
            MCF.Field4 = "None";
            RemoveMergeField(4);
        }

        private void btnRemF5_Click(object sender, EventArgs e)
        {
            MCF.Field5 = "None";
            RemoveMergeField(5);
        }

        private void btnRemF6_Click(object sender, EventArgs e)
        {
            MCF.Field6 = "None";
            RemoveMergeField(6);
        }

        private void btnRemF7_Click(object sender, EventArgs e)
        {
            MCF.Field7 = "None";
            RemoveMergeField(7);
        }

        private void btnRemF8_Click(object sender, EventArgs e)
        {
            MCF.Field8 = "None";
            RemoveMergeField(8);
        }

        /// <summary>
        /// Remembers SelectionStart at the press so a later drop lands where the user last clicked
        /// in the text.
        /// </summary>
        private void meMessage_MouseDown(object sender, MouseEventArgs e)
        {
            CursorPos = meMessage.SelectionStart;
            lblTextLenght.Text = meMessage.Text.Length.ToString();
        }

        /// <summary>
        /// Keeps the length counter current as the user types.
        /// </summary>
        private void meMessage_Modified(object sender, EventArgs e)
        {
            lblTextLenght.Text = meMessage.Text.Length.ToString();
        }
    }
}
