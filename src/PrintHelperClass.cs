/*
 * Prints the rows of a DataGridView as a paged table, with a bold title and a grey header row on
 * each page. The constructor wires up the print events and shows a print dialog, and printing
 * starts only if the user confirms it. BeginPrint resets the paging state and sums the grid's
 * column widths. PrintPage then scales those widths to the page margins on the first page and
 * draws rows until the next one would cross the bottom margin. The row cursor and the column
 * geometry persist across PrintPage calls, so each page resumes where the previous one stopped.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
namespace WindowsForm
{
   public class PrintHelperClass
    {
       private System.Windows.Forms.DataGridView dGViewPrint;
       private System.Drawing.Printing.PrintDocument printdoc;
       private System.Windows.Forms.PrintDialog printDialog;

       private string StringTitle;
       private StringFormat strFormat;
       private int intRowHeight;
       private int DataGridViewWidth;
       /// <summary>
       /// Index of the next grid row to print. It persists between PrintPage calls so each page
       /// continues after the last row drawn.
       /// </summary>
       private int IntRowPos = 0;
       /// <summary>
       /// True only until the column geometry has been computed on the first page; later pages
       /// reuse arrColumnLefts and arrColumnWidths.
       /// </summary>
       private bool newPage = false;
       /// <summary>
       /// Set at the start of each page so the title and header row are redrawn at its top.
       /// </summary>
       private bool PrintHeader = true;
       private int intHeaderHeight = 0;
       /// <summary>
       /// Left edge of each printed column in page units, in grid column order, and indexed by cell
       /// position when drawing.
       /// </summary>
       private ArrayList arrColumnLefts = new ArrayList();

       private ArrayList arrColumnWidths = new ArrayList();
           /// <summary>
           /// Printing runs synchronously inside the constructor; if the dialog is cancelled,
           /// nothing is printed.
           /// </summary>
           public PrintHelperClass(System.Windows.Forms.DataGridView dGView, string title)
           {
               StringTitle = title;
               dGViewPrint = dGView;
               printdoc = new System.Drawing.Printing.PrintDocument();
               printdoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(printdoc_BeginPrint);
               printdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printdoc_PrintPage);
               printDialog = new PrintDialog();
               printDialog.UseEXDialog = true;
               if (DialogResult.OK == printDialog.ShowDialog())
               {
                   printdoc.DocumentName = title;
                   printdoc.Print();
               }
           }
           private void printdoc_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
           {
               try
               {
                   strFormat = new StringFormat();
                   strFormat.Alignment = StringAlignment.Near;
                   strFormat.LineAlignment = StringAlignment.Center;
                   strFormat.Trimming = StringTrimming.EllipsisCharacter;
                   // Resetting here means a second Print of the same document starts again from
                   // row 0 and rebuilds the column geometry.
                   this.arrColumnLefts.Clear();
                   this.arrColumnWidths.Clear();
                   this.IntRowPos = 0;
                   this.intRowHeight = 0;
                   newPage = true;
                   PrintHeader = true;
                   DataGridViewWidth = 0;
                   // This total is the denominator used to scale every column to the printable
                   // width.
                   foreach (DataGridViewColumn GridCol in dGViewPrint.Columns)
                   {
                       DataGridViewWidth += GridCol.Width;
                   }
               }
               catch (Exception ex)
               {
                   MessageBox.Show(ex.Message, StringConstants.GetString(19284), MessageBoxButtons.OK, MessageBoxIcon.Error);
               }
           }
           private void printdoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
           {
               try
               {
                   int intLeft = e.MarginBounds.Left;//leftmargin
                   int intTop = e.MarginBounds.Top;//topmargin
                   bool blnMorePagesPrint = false;
                   int intColumnWidth = 0;
                   // Column positions are computed only once per print job, because the paging
                   // path sets newPage to false.
                   if (newPage)
                   {
                       foreach (DataGridViewColumn GridCol in dGViewPrint.Columns)
                       {
                           // This reduces to the column width times the margin width divided by
                           // the total grid width, floored. For example, columns 100 and 300 wide
                           // on an 800-unit margin become 200 and 600.
                           intColumnWidth = (int)Math.Floor((double)GridCol.Width / DataGridViewWidth * DataGridViewWidth
                               * ((double)e.MarginBounds.Width / DataGridViewWidth));
                           // Each column overwrites this value, so the whole header row uses the
                           // height measured for the last column plus 11.
                           intHeaderHeight = (int)(e.Graphics.MeasureString(GridCol.HeaderText, GridCol.InheritedStyle.Font, intColumnWidth).Height) + 11;
                           arrColumnLefts.Add(intLeft);
                           arrColumnWidths.Add(intColumnWidth);
                           intLeft += intColumnWidth;
                       }
                   }
                   while (this.IntRowPos <= dGViewPrint.Rows.Count - 1)
                   {
                       DataGridViewRow GridRow = dGViewPrint.Rows[IntRowPos];

                       // Five units of padding are added to the grid's own row height.
                       intRowHeight = GridRow.Height + 5;
                       int intColumnIndex = 0;

                       // If this row's bottom would reach the bottom margin, the loop stops
                       // without advancing IntRowPos, so this row becomes the first one on the
                       // next page.
                       if (intTop + intRowHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                       {
                           this.PrintHeader = true;
                           // Keeping newPage false makes the next page reuse the stored column
                           // lefts and widths.
                           this.newPage = false;
                           blnMorePagesPrint = true;
                           break;
                       }
                       else
                       {
                           if (PrintHeader)
                           {
                               using (Font titleFont = new Font(dGViewPrint.Font, FontStyle.Bold))
                               {
                                   // The title sits above the top margin, raised by its measured
                                   // height plus 13.
                                   e.Graphics.DrawString(StringTitle, titleFont, Brushes.Black,
                                   e.MarginBounds.Width / 2, e.MarginBounds.Top - e.Graphics.MeasureString(StringTitle,
                                   titleFont, e.MarginBounds.Width).Height - 13);
                               }
                               // The header row always starts at the top margin, and rows follow
                               // below it.
                               intTop = e.MarginBounds.Top;
                               foreach (DataGridViewColumn GridCol in dGViewPrint.Columns)
                               {
                                   e.Graphics.FillRectangle(Brushes.LightGray, new
                                       Rectangle((int)arrColumnLefts[intColumnIndex], intTop,
                                       (int)arrColumnWidths[intColumnIndex], intHeaderHeight));
                                   e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[intColumnIndex],
                                       intTop, (int)arrColumnWidths[intColumnIndex], intHeaderHeight));
                                   using (SolidBrush headerBrush = new SolidBrush(GridCol.InheritedStyle.ForeColor))
                                   {
                                       e.Graphics.DrawString(GridCol.HeaderText, GridCol.InheritedStyle.Font, headerBrush, new
                                           RectangleF((int)arrColumnLefts[intColumnIndex], intTop,
                                           (int)arrColumnWidths[intColumnIndex], intHeaderHeight), strFormat);
                                   }
                                   intColumnIndex++;
                               }
                               PrintHeader = false;
                               intTop += intHeaderHeight;
                           }
                           intColumnIndex = 0;

                           // Cells are matched to the stored geometry by position, so cell order
                           // must match column order.
                           foreach (DataGridViewCell Cel in GridRow.Cells)
                           {
                               // A null value leaves the cell blank, but its border is still
                               // drawn.
                               if (Cel.Value != null)
                               {
                                   using (SolidBrush cellBrush = new SolidBrush(Cel.InheritedStyle.ForeColor))
                                   {
                                       e.Graphics.DrawString(Cel.Value.ToString(), Cel.InheritedStyle.Font, cellBrush, new
                                           RectangleF((int)arrColumnLefts[intColumnIndex], intTop,
                                           (int)arrColumnWidths[intColumnIndex], intRowHeight), strFormat);
                                   }
                               }
                               e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[intColumnIndex],
                               intTop, (int)arrColumnWidths[intColumnIndex], intRowHeight));
                               intColumnIndex++;
                           }
                           // The row counts as printed only after all of its cells are drawn.
                           IntRowPos++;
                           intTop += intRowHeight;
                       }
                   }
                   if (blnMorePagesPrint)
                   {
                       // A true value makes PrintDocument raise PrintPage again for the next page.
                       e.HasMorePages = true;
                   }
                   else
                   {
                       e.HasMorePages = false;
                   }

               }
               catch (Exception ex)
               {
                   MessageBox.Show(ex.Message, StringConstants.GetString(19298), MessageBoxButtons.OK, MessageBoxIcon.Error);
               }
           }
    }
}
