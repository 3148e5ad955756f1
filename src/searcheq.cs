/*
 * Builds a search condition as a list of tokens. Keywords picked on nine search panels and the
 * AND, OR, NOT and bracket buttons are inserted at the cursor of a formula display, which is
 * redrawn from the list after each change. Every editing handler keeps equationstrlist and the
 * display's cursor in step, so that cursor index k sits just before token k of the list. On
 * confirm the tokens are turned into a DataTable expression to test their syntax. The dialog
 * closes with OK only if that test passes, and the result stays in the public equationstrlist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class searcheq : Form
    {
        /// <summary>
        /// Nine panels: index 0 is the tall left column and indexes 1 to 8 form a 4 by 2 grid to
        /// its right.
        /// </summary>
        private List<search_panel> spanellist;
        /// <summary>
        /// Width of the left column; the grid starts at this x offset.
        /// </summary>
        private int nopanelwidth;
        /// <summary>
        /// Top edge of every panel, just below the row of operator buttons.
        /// </summary>
        private int nopanelheight;
        /// <summary>
        /// Token list that is edited here; each entry is either a logical mark from
        /// Resources.LogicalMark or a keyword text.
        /// </summary>
        public List<string> equationstrlist;
        private static readonly float DpiScale = Program.DpiScale();

        public searcheq(List<string> formstlist)
        {
            InitializeComponent();
            try
            {
                nopanelwidth = (int) (200f * DpiScale);
                // The caller's list is copied, so edits stay local to this form; a null list
                // starts an empty condition.
                equationstrlist = formstlist != null ? new List<string>(formstlist) : new List<string>();
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.initialcursor();
                // Example at scale 1.0 with the designer sizes: Andbutton's bottom is 91 + 23 =
                // 114, so panels start at y = 124.
                nopanelheight = (Andbutton.Bottom) + (int) (10f * DpiScale);
                spanellist = new List<search_panel> {
                    new search_panel(0),
                    new search_panel(1),
                    new search_panel(2),
                    new search_panel(3),
                    new search_panel(4),
                    new search_panel(5),
                    new search_panel(6),
                    new search_panel(7),
                    new search_panel(8),
                };
                // The loop lays out, adds and wires each of the nine panels; panelclick, declared
                // with nine slots, holds one handler per panel.
                for (var panelno = 0; panelno <= 8; panelno++)
                {
                    if (panelno != 0)
                    {
                        spanellist[panelno].Width = panelw;
                        spanellist[panelno].Height = panelh;
                        // Grid position comes from (panelno - 1) % 4 for the column and (panelno -
                        // 1) / 4 for the row. Example with an 884x562 client area: panelw = 171
                        // and panelh = 219, so panel 5 lands at (200, 343).
                        spanellist[panelno].Location = new System.Drawing.Point(nopanelwidth + panelw * ((panelno - 1) % 4), nopanelheight + panelh * ((panelno - 1) / 4));
                    }
                    else
                    {
                        spanellist[panelno].Width = nopanelwidth;
                        // Panel 0 fills the remaining height down to the bottom of the client
                        // area.
                        spanellist[panelno].Height = ClientSize.Height - nopanelheight;
                        spanellist[panelno].Location = new System.Drawing.Point(0, nopanelheight);
                    }
                    Controls.Add(spanellist[panelno]);
                    var buttonlist = new List<Button>(spanellist[panelno].tablistdic.Keys);
                    // Copied into a local declared inside the loop so that each lambda captures
                    // its own panel and not a shared loop variable.
                    var spanel = spanellist[panelno];
                    panelclick[panelno] = (object sender, EventArgs e) =>
                      {
                          var tabtxt = spanel.gettabtxt((Button)sender);
                          // The cursor's last position means "after the final token": the keyword
                          // is appended and the cursor is reset. Otherwise the keyword is inserted
                          // before token cursorloc and the cursor moves past it.
                          if (formuladisplay.cursorloc == formuladisplay.cursorloclist.Count - 1)
                          {
                              equationstrlist.Add(tabtxt);
                              formuladisplay.formulastr(equationstrlist);
                              formuladisplay.initialcursor();
                          }
                          else
                          {
                              var position = formuladisplay.cursorloc;
                              equationstrlist.Insert(position, tabtxt);
                              formuladisplay.formulastr(equationstrlist);
                              formuladisplay.movecursor(position + 1);
                          }
                      };
                    foreach (var eachbutton in buttonlist)
                    {
                        // Every tab button of the panel shares that panel's handler; the handler
                        // finds the text from the button passed as sender.
                        eachbutton.Click += panelclick[panelno].Invoke;
                    }
                }
            }
            catch (System.Xml.XmlException)
            {
                // Any failure during setup shows a message and closes the form. XML and missing
                // file or folder errors get their own messages.
                MessageBox.Show(Resources.Message.XmlStructureError, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Message.systemerror, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
        }
        #region 検索条件表示
        private void Andbutton_Click(object sender, EventArgs e)
        {
            // Same insert-at-cursor logic as the panel handler, with the AND mark as the token;
            // the OR, NOT and bracket handlers below follow the same pattern.
            if (formuladisplay.cursorloc == formuladisplay.cursorloclist.Count - 1)
            {
                equationstrlist.Add(Resources.LogicalMark.AND);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.initialcursor();
            }
            else
            {
                var position = formuladisplay.cursorloc;
                equationstrlist.Insert(position, Resources.LogicalMark.AND);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.movecursor(position + 1);
            }
        }
        private void Orbutton_Click(object sender, EventArgs e)
        {
            if (formuladisplay.cursorloc == formuladisplay.cursorloclist.Count - 1)
            {
                equationstrlist.Add(Resources.LogicalMark.OR);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.initialcursor();
            }
            else
            {
                var position = formuladisplay.cursorloc;
                equationstrlist.Insert(position, Resources.LogicalMark.OR);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.movecursor(position + 1);
            }
        }
        private void Notbutton_Click(object sender, EventArgs e)
        {
            if (formuladisplay.cursorloc == formuladisplay.cursorloclist.Count - 1)
            {
                equationstrlist.Add(Resources.LogicalMark.NOT);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.initialcursor();
            }
            else
            {
                var position = formuladisplay.cursorloc;
                equationstrlist.Insert(position, Resources.LogicalMark.NOT);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.movecursor(position + 1);
            }
        }
        private void Leftparenthesis_Click(object sender, EventArgs e)
        {
            if (formuladisplay.cursorloc == formuladisplay.cursorloclist.Count - 1)
            {
                equationstrlist.Add(Resources.LogicalMark.LEFTPSIS);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.initialcursor();
            }
            else
            {
                var position = formuladisplay.cursorloc;
                equationstrlist.Insert(position, Resources.LogicalMark.LEFTPSIS);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.movecursor(position + 1);
            }
        }
        private void Rightparenthesis_Click(object sender, EventArgs e)
        {
            if (formuladisplay.cursorloc == formuladisplay.cursorloclist.Count - 1)
            {
                equationstrlist.Add(Resources.LogicalMark.RIGHTPSIS);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.initialcursor();
            }
            else
            {
                var position = formuladisplay.cursorloc;
                equationstrlist.Insert(position, Resources.LogicalMark.RIGHTPSIS);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.movecursor(position + 1);
            }
        }
        #endregion
        #region 条件決定
        /// <summary>
        /// Checks the syntax only. The tokens become an expression for DataTable.Compute, which
        /// throws on malformed input such as unbalanced brackets or two operators in a row. The
        /// returned value is not used by ConditionOK_Click. An empty list counts as valid.
        /// </summary>
        public bool checkstring(List<string> flist)
        {
            try
            {
                if (flist.Count != 0)
                {
                    var formstr = string.Empty;
                    // Index of the current token, so flist[t - 1] is the one before it.
                    var t = 0;
                    foreach (var eachskeyw in flist)
                    {
                        if (eachskeyw == Resources.LogicalMark.AND)
                        {
                            formstr += "and";
                            t += 1;
                        }
                        else if (eachskeyw == Resources.LogicalMark.OR)
                        {
                            formstr += "or";
                            t += 1;
                        }
                        else if (eachskeyw == Resources.LogicalMark.NOT)
                        {
                            // A NOT that follows a keyword or a closing bracket is emitted as
                            // "and not", so the keyword sequence A NOT B checks as A and not B. A NOT
                            // at the very start or after AND, OR or an opening bracket stays a bare
                            // "not", with a space that keeps it apart from a preceding "and" or "or".
                            formstr = t == 0 || new[] { Resources.LogicalMark.AND, Resources.LogicalMark.OR, Resources.LogicalMark.LEFTPSIS }.Contains(flist[t - 1]) ? formstr + " not" : formstr + "and not";
                            t += 1;
                        }
                        else if (eachskeyw == Resources.LogicalMark.LEFTPSIS)
                        {
                            formstr += "(";
                            t += 1;
                        }
                        else if (eachskeyw == Resources.LogicalMark.RIGHTPSIS)
                        {
                            formstr += ")";
                            t += 1;
                        }
                        else
                        {
                            // Each keyword becomes a string comparison between a fixed literal and
                            // the quoted keyword, giving Compute a boolean term. Doubling single
                            // quotes keeps a keyword containing ' from ending the literal early.
                            // Example: A AND B becomes "'USDJPY'='A'and'USDJPY'='B'".
                            formstr = formstr + "'USDJPY'='" + (eachskeyw ?? string.Empty).Replace("'", "''") + "'";
                            t += 1;
                        }
                    }
                    var dt_test = new DataTable();
                    // If the expression does not yield a boolean, the cast throws, which also
                    // counts as invalid.
                    return (bool)dt_test.Compute(formstr, "");
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK; setting None on failure keeps the dialog
        /// open so the user can correct the condition.
        /// </summary>
        private void ConditionOK_Click(object sender, EventArgs e)
        {
            try
            {
                checkstring(equationstrlist);
                DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                MessageBox.Show("検索式が不適です。検索式を再度見直してください。", Resources.caption.exclam, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
            }
        }
        #endregion
        #region 検索条件編集
        private void Clearbutton_Click(object sender, EventArgs e)
        {
            // Both the display and the list are cleared, so they stay in step.
            formuladisplay.clear();
            equationstrlist.Clear();
        }

        private void Rightbutton_Click(object sender, EventArgs e)
        {
            formuladisplay.cursorright();
        }

        private void Leftbutton_Click(object sender, EventArgs e)
        {
            formuladisplay.cursorleft();
        }

        /// <summary>
        /// Removes the token just before the cursor and keeps the cursor on the same neighbour.
        /// Example: for [A, AND, B] with the cursor at 2, AND is removed and the cursor moves to 1.
        /// At position 0 nothing happens.
        /// </summary>
        private void Worddel1_Click(object sender, EventArgs e)
        {
            if (formuladisplay.cursorloc != 0)
            {
                var position = formuladisplay.cursorloc;
                equationstrlist.RemoveAt(position - 1);
                formuladisplay.formulastr(equationstrlist);
                formuladisplay.movecursor(position - 1);
            }
        }
        #endregion

        /// <summary>
        /// Half of the height below the button row, giving two grid rows; it is recomputed from
        /// ClientSize each time it is read.
        /// </summary>
        private int panelh => (ClientSize.Height - nopanelheight) / 2;

        /// <summary>
        /// A quarter of the width right of the left column, giving four grid columns.
        /// </summary>
        private int panelw => (ClientSize.Width - nopanelwidth) / 4;
    }
}
