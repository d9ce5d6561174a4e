/*
 * Produces the output side of the report/graph window: it builds the printed layout for a report
 * grid, shows print previews, and serializes either the grid or the chart into a base64
 * pipe-delimited string or an XML document with key/IV-tagged detail. It also handles grid and
 * chart interaction: highlighting a column, rebuilding the expand/collapse context menu, expanding
 * or collapsing tree levels, and emphasising the chart series under the mouse. _specData.Type
 * picks the path in most methods: Report and ReportComparison use _gridReport, Graph uses
 * _chartGraph. PrintPreview relies on SetupReportForPrintng and writes the edited page setup back
 * to _specData.PageSetup. Every method catches exceptions into _ezDB.Errors; the preview and the
 * event handlers also show them through DisplayErrors, while the serializers only return false.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Dundas.Charting.WinControl;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.PrintStuff;
using RENREVIO.Encryption;
using EZfeed.Common;
using CustomControls.BaseClasses;

namespace RENREVIO.EzFeed.EzUtility {
  #region Public Class ReportGraphCtrl : Form
  /// <summary>
  /// Report/Graph window used to view/print reports/graphs
  /// </summary>
  public partial class ReportGraphCtrl : Form {
    #region << Methods >>

    #region private SetupReportForPrintng()
    /// <summary>
    /// Set up report for the printing object
    /// </summary>
    /// <returns>Setup to print report</returns>
    private ReportPrinting SetupReportForPrintng() {
      // The object is returned even when setup throws part-way, so the caller can get a partly
      // built layout holding only the commands added before the failure; the exception is recorded
      // in _ezDB.Errors, not rethrown.
      ReportPrinting Printing = new ReportPrinting();
      try {
        // Report title
        string sTitle = _ezDB.Settings.dairyName;
        Font f = new Font("Arial",14,FontStyle.Bold);
        TextCommand tc = new TextCommand(f,Color.White,Color.Black);
        StringFormat fmt = new StringFormat();
        fmt.Alignment = StringAlignment.Center;
        // A TextCommand is one printed row, and each AddTextCommand adds a segment aligned within
        // that same row. That is why the second header row below carries the name centered and the
        // date range at the far edge.
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Center,fmt,sTitle));
        Printing.PageHeader.Add(tc);

        // Image title and date
        sTitle = _specData.Name;
        f = new Font("Arial",12,FontStyle.Bold);
        tc = new TextCommand(f,Color.White,Color.Black);
        fmt = new StringFormat();
        fmt.Alignment = StringAlignment.Center;
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Center,fmt,sTitle));
        sTitle = string.Format("{0} - {1}",_specData.BeginningDate.ToString("MM/dd/yy"),_specData.EndingDate.ToString("MM/dd/yy"));
        // When both dates fall on the same calendar day, even at different times since only .Date
        // is compared, the "begin - end" form is replaced by a single MM/dd/yy date.
        if (_specData.BeginningDate.Date == _specData.EndingDate.Date) sTitle = _specData.BeginningDate.ToString("MM/dd/yy");
        fmt = new StringFormat();
        fmt.Alignment = StringAlignment.Far;
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Far,fmt,sTitle));
      
        Printing.PageHeader.Add(tc);

        // Horizontal line before footer
        HRuleCommand hRule = new HRuleCommand(1,Color.LightGray,System.Drawing.Drawing2D.DashStyle.Solid);
        // The report footer is framed by two light grey rules, with the four spec strings between
        // them in the order values, dates, selection, subtotals.
        Printing.ReportFooter.Add(hRule);

        // Create the specification entries into the padd
        #region Add specification strings to footer
      
        f = new Font("Arial",8,FontStyle.Regular);
        // This font and format are shared by the four spec rows, but each row gets its own
        // TextCommand so every spec string prints on a separate line.
        fmt = new StringFormat();
        fmt.Alignment = StringAlignment.Near;

        // Spec values
        sTitle = _specData.GetSpecString(ReportGraphSpecCategories.Values);
        tc = new TextCommand(f,Color.White,Color.Black);
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Near,fmt,sTitle));
        Printing.ReportFooter.Add(tc);

        // Spec Dates
        sTitle = _specData.GetSpecString(ReportGraphSpecCategories.Dates);
        tc = new TextCommand(f,Color.White,Color.Black);
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Near,fmt,sTitle));
        Printing.ReportFooter.Add(tc);
      
        // Spec Selection
        sTitle = _specData.GetSpecString(ReportGraphSpecCategories.Selection);
        tc = new TextCommand(f,Color.White,Color.Black);
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Near,fmt,sTitle));
        Printing.ReportFooter.Add(tc);

        // Spec Subtotals
        sTitle = _specData.GetSpecString(ReportGraphSpecCategories.SubTotal);
        tc = new TextCommand(f,Color.White,Color.Black);
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Near,fmt,sTitle));
        Printing.ReportFooter.Add(tc);
        
        // Horizontal line before footer
        hRule = new HRuleCommand(1,Color.LightGray,System.Drawing.Drawing2D.DashStyle.Solid);
        Printing.ReportFooter.Add(hRule);
      
        #endregion

        // Printed by
        string sName = "";
        UserData user;
        // Any result other than NoError leaves sName empty, so the footer still prints, reading
        // "Printed by: " with no name.
        EZRC ezrc = UserData.Constructor(_ezDB,DateTime.Now,_ezDB.UserID,out user);
        if (ezrc == EZRC.NoError) sName = user.Name;
        sTitle = string.Format("Printed by: {0}",sName);
        f = new Font("Arial",10,FontStyle.Regular);
        tc = new TextCommand(f,Color.White,Color.Black);
        fmt = new StringFormat();
        fmt.Alignment = StringAlignment.Near;
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Near,fmt,sTitle));

        // Print page number at bottom
        sTitle = "Page [PgNum] of [TotalPgs]";
        fmt = new StringFormat();
        fmt.Alignment = StringAlignment.Center;
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Center,fmt,sTitle));

        // Printed on
        sTitle = string.Format("Printed on: {0}",DateTime.Now.ToString("G"));
        fmt = new StringFormat();
        fmt.Alignment = StringAlignment.Far;
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Far,fmt,sTitle));
        // The page footer has two rows: printed-by, page number and printed-on at left, center and
        // right, followed by the product line.
        Printing.PageFooter.Add(tc);

        // EZfeed 
        sTitle = "EZfeed for Windows";
        f = new Font("Arial",11,FontStyle.Bold);
        tc = new TextCommand(f,Color.White,Color.Black);
        fmt = new StringFormat();
        fmt.Alignment = StringAlignment.Near;
        tc.AddTextCommand(new TextCommandInfo(StringAlignment.Near,fmt,sTitle));
        Printing.PageFooter.Add(tc);

        // Set data source for report
        Printing.DataSource = _gridReport;

        // Called last, after every command and the data source are in place.
        Printing.TranslateSettings();

      }
      catch(Exception e) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
      }
      return(Printing);
    }
    #endregion

    #region public PrintPreview()
    /// <summary>
    /// Displays print preview
    /// </summary>
    [EZMethodInfo("Previewing print for report/graph")]
    public void PrintPreview() {
      try {
        // A null spec, or a type outside the three handled cases, shows nothing and records no
        // error.
        if (_specData!=null) {
          switch(_specData.Type) {
            case ReportGraphTypes.Report :
            case ReportGraphTypes.ReportComparison :
              if (_gridReport!=null) {
                // Set up report for printing and preview
                ReportPrinting Printing = SetupReportForPrintng();
                // The page setup is rebuilt from the bytes kept in _specData.PageSetup, and after
                // the dialog it is serialized back, so changes made in preview persist in the
                // spec.
                PageSetupCustom pageSetup = new PageSetupCustom(_specData.PageSetup);
                pageSetup.OptionsGrid = true;
                pageSetup.OptionsHeaderFooter = false;
                // A stored 100% scale is raised to 110 for reports, and any other value is kept:
                // saved 100 previews at 110, saved 90 stays 90. Because the setup is saved back
                // afterwards, the 110 is what gets stored.
                if (pageSetup.PageSettings.ScalePercentage==100) pageSetup.PageSettings.ScalePercentage = 110;
                Printing.PageSetupCustom = pageSetup;
                // An empty _printerName leaves the printer named by the stored page settings.
                if (_printerName!="") Printing.PageSettings.PrinterSettings.PrinterName = _printerName;
                Printing.ShowPrintPreviewDialog(false);
                _specData.PageSetup = pageSetup.SeralizeToByteArray(false);
              }
              break;
            case ReportGraphTypes.Graph :
              if (_chartGraph!=null) {
                // Alter template defaults suit current needs
                PageSetupCustom pageSetup = new PageSetupCustom(_specData.PageSetup);
                // Graphs turn off scaling and the grid and header/footer options; OnPagePrintGraph
                // draws each page instead.
                pageSetup.ScalingEnabled = false;
                pageSetup.OptionsGrid = false;
                pageSetup.OptionsHeaderFooter=false;

                // Push new page information into graph printing document
                _chartGraph.Printing.PrintDocument = new PrintDocument();
                _chartGraph.Printing.PrintDocument.PrintPage += new PrintPageEventHandler(OnPagePrintGraph);
                _chartGraph.Printing.PrintDocument.DefaultPageSettings.Color = pageSetup.PageSettings.Color;
                _chartGraph.Printing.PrintDocument.DefaultPageSettings.Landscape = pageSetup.PageSettings.Landscape;
                _chartGraph.Printing.PrintDocument.DefaultPageSettings.Margins = pageSetup.PageSettings.Margins;
                _chartGraph.Printing.PrintDocument.DefaultPageSettings.PaperSize = pageSetup.PageSettings.PaperSize;
                _chartGraph.Printing.PrintDocument.DefaultPageSettings.PrinterResolution = pageSetup.PageSettings.PrinterResolution;
                _chartGraph.Printing.PrintDocument.DefaultPageSettings.PrinterSettings = pageSetup.PageSettings.PrinterSettings;
                // The printer name override is applied after the stored printer settings have been
                // copied onto the default page settings.
                if (_printerName!="") _chartGraph.Printing.PrintDocument.PrinterSettings.PrinterName = _printerName;

                // The dialog gets the same pageSetup instance that is serialized back once it
                // closes.
                CustomPrintPreview printPreview = new CustomPrintPreview(pageSetup);
                printPreview.Document = _chartGraph.Printing.PrintDocument;
                printPreview.ShowDialog();
                _specData.PageSetup = pageSetup.SeralizeToByteArray(false);
              }
              break;
          }
        }
      }
      catch(Exception e) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
      }
      finally {
        // Recorded errors are shown whether the preview succeeded or not.
        _ezDB.Errors.DisplayErrors();
      }
    }
    #endregion

    #region public SerializeForReader(out string sData)
    /// <summary>
    /// Serializes information for readers into string
    /// </summary>
    /// <returns>Data string for reader</returns>
    [EZMethodInfo("Serializing information for reader")]
    public bool SerializeForReader(out string sData) {
      // True only when the report or graph branch produced data; otherwise sData stays "". An
      // unhandled type returns false without logging an error.
      bool bOK = false;
      sData = "";
      try {
        if (_specData!=null) {
          StringBuilder strValue = new StringBuilder();
          switch(_specData.Type) {
            case ReportGraphTypes.Report :
            case ReportGraphTypes.ReportComparison :
              if (_gridReport!=null) {
                // Type of data
                strValue.Append("1");
                strValue.Append('|');
                // Diary
                strValue.Append(_ezDB.Settings.dairyName);
                strValue.Append('|');
                // Name
                strValue.Append(_specData.Name);
                strValue.Append('|');
                // Data type
                strValue.Append((int)_specData.Type);
                strValue.Append('|');
                // DateTime (now)
                strValue.Append(System.DateTime.Now.ToString("G"));
                strValue.Append('|');
                // Beginning Date
                strValue.Append(_specData.BeginningDate.ToShortDateString());
                strValue.Append('|');
                // Ending Date
                strValue.Append(_specData.EndingDate.ToShortDateString());
                strValue.Append('|');
                
                // Multi header line to be added to the front
                if (_specData.Comparison) {
                  foreach(MultiHeaderCollection mhc in _gridReport.MultiHeaders) {
                    foreach(GridColumnHeader gch in mhc) {
                      strValue.Append(gch.Text);
                      strValue.Append(':');
                      strValue.Append(gch.NumberColumnsToSpan);
                      strValue.Append(',');
                    }
                    // A trailing separator is removed only if it is the last character. With no
                    // headers in a row the last character is an earlier '|' or ';', so nothing is
                    // cut.
                    if (strValue.Length>1) {
                      if (strValue[strValue.Length-1]==',') strValue.Remove(strValue.Length-1,1);
                    }
                    strValue.Append(';');
                  }
                  // With an empty MultiHeaders collection nothing is appended before this, so the
                  // field comes out empty ("||").
                  if (strValue.Length>1) {
                    if (strValue[strValue.Length-1]==';') strValue.Remove(strValue.Length-1,1);
                  }
                  strValue.Append('|');
                }
                else {
                  // Column names line
                  int nCnt = _specData.SubTotals.Count+_specData.NonSubTotals.Count;
                  for(int i=0;i<nCnt;++i) {
                    string sName = "";
                    if (i<_gridReport.Columns.Count) sName = _gridReport.Columns[i].Text;
                    strValue.Append(sName);
                    strValue.Append(',');
                  }
                  if (strValue.Length>1) {
                    if (strValue[strValue.Length-1]==',') strValue.Remove(strValue.Length-1,1);
                  }
                  strValue.Append('|');
                  // Data values line     
                  for(int i=0;i<_specData.DataValues.Count;++i) {
                    // Each stored data value is cast to int and written as a number.
                    int nData = (int)_specData.DataValues[i];
                    strValue.Append(nData.ToString());
                    strValue.Append(',');
                  }
                  if (strValue.Length>1) {
                    if (strValue[strValue.Length-1]==',') strValue.Remove(strValue.Length-1,1);
                  }
                  strValue.Append('|');
                } 
            
                // Report data
                ArrayList list = _gridReport.GetAllItems();
                foreach(GridViewItem lvi in list) {
                  strValue.Append(lvi.LevelEmbedded.ToString());
                  strValue.Append('~');
                  foreach(GridSubItem lvsi in lvi.SubItems) {
                    strValue.Append(lvsi.Text.Replace(",",""));
                    strValue.Append(',');
                  }
                  if (strValue.Length>1) {
                    if (strValue[strValue.Length-1]==',') strValue.Remove(strValue.Length-1,1);
                  }
                  strValue.Append(';');
                }
                if (strValue.Length>1) {
                  if (strValue[strValue.Length-1]==';') strValue.Remove(strValue.Length-1,1);
                }
              
                bOK = true;
              }
              else {
                _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,"Report not able to run...unable to get report data",EZErrorLevel.cCritical);
              }
              break;
            case ReportGraphTypes.Graph :
              if (_chartGraph!=null) {
                // Graph data
                StringWriter strWriter = new StringWriter(strValue);
                _chartGraph.Serializer.Save(strWriter);
                bOK = true;
              }
              else {
                _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,"Graph not able to run...unable to get graph data",EZErrorLevel.cCritical);
              }
              break;
          }

          // Encode string
          if (bOK) {
            // Encoding.ASCII turns any non-ASCII character, for example in a dairy or row name,
            // into '?' before the base64 step.
            byte[] tmp = System.Text.Encoding.ASCII.GetBytes(strValue.ToString());
            sData = Convert.ToBase64String(tmp,0,tmp.Length);
          }
        }
        else {
          _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,"Invalid report/graph specification record",EZErrorLevel.cCritical);
        }

      }
      catch(Exception e) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
      }
      return(bOK);
    }
    #endregion

    #region public SerializeToXml(out string sData)
    /// <summary>
    /// Serializes information for readers into string
    /// </summary>
    /// <returns>Data string for reader</returns>
    [EZMethodInfo("Serializing information for reader")]
    public bool SerializeToXml(out string sData) {
      bool bOK = false;
      sData = "";
      try {
        if (_specData != null) {
          StringBuilder strValue = new StringBuilder();
          // The same settings are passed to the grid's own XML serializer below, so the nested
          // detail is formatted the same way.
          XmlWriterSettings settings = new XmlWriterSettings();
          settings.ConformanceLevel = ConformanceLevel.Auto;
          settings.Indent = true;
          settings.IndentChars = "\t";
          settings.CheckCharacters = true;
          settings.NewLineChars = "\r\n";
          settings.NewLineHandling = NewLineHandling.Replace;
          settings.NewLineOnAttributes = false;
          // The writer fills strValue, which is read only after Close so all buffered output is
          // present.
          XmlWriter writer = XmlWriter.Create(strValue,settings);
          
          // The root element carries version, type, generation time and date range as attributes.
          // XmlWriter.WriteValue writes DateTime values in XML schema format, so they do not
          // depend on culture as the pipe format does.
          writer.WriteStartElement("ReportGraphCtrl");
        
          writer.WriteStartAttribute("Version");
          writer.WriteValue("6.7.12.0");
          writer.WriteEndAttribute();
          writer.WriteStartAttribute("Type");
          writer.WriteValue((int)_specData.Type);
          writer.WriteEndAttribute();
          writer.WriteStartAttribute("DateTime");
          writer.WriteValue(DateTime.Now);
          writer.WriteEndAttribute();
          writer.WriteStartAttribute("BegDate");
          writer.WriteValue(_specData.BeginningDate);
          writer.WriteEndAttribute();
          writer.WriteStartAttribute("EndDate");
          writer.WriteValue(_specData.EndingDate);
          writer.WriteEndAttribute();

          // Name
          writer.WriteStartElement("Name");
          writer.WriteValue(_specData.Name);
          writer.WriteEndElement();

          // Diary
          writer.WriteStartElement("Dairy");
          writer.WriteValue(_ezDB.Settings.dairyName);
          writer.WriteEndElement();

          switch(_specData.Type) {
            case ReportGraphTypes.Report :
            case ReportGraphTypes.ReportComparison :
              if (_gridReport!=null) {
                writer.WriteStartElement("Detail");
                byte[] Key;
                byte[] IV;
                // The grid returns its detail text along with Key and IV byte arrays, which are
                // stored base64-encoded as attributes of Detail.
                string sTmp = _gridReport.SerializeToXml(settings,true,out Key,out IV);
                writer.WriteStartAttribute("Key");
                string sTmpKey = Convert.ToBase64String(Key);
                writer.WriteValue(sTmpKey);
                writer.WriteEndAttribute();
                writer.WriteStartAttribute("IV");
                string sTmpIV = Convert.ToBase64String(IV);
                writer.WriteValue(sTmpIV);
                writer.WriteEndAttribute();
                // WriteRaw inserts the grid text unescaped, so that text must itself be
                // well-formed markup for the document to stay valid.
                writer.WriteRaw(sTmp);
                writer.WriteEndElement();
                bOK = true;
              }
              else {
                _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,"Report not able to run...unable to get report data",EZErrorLevel.cCritical);
              }
              break;
            case ReportGraphTypes.Graph:
              if (_chartGraph != null) {
                // The chart is serialized into a separate builder so its text can be passed to
                // EncryptData as a whole.
                StringBuilder strTmp = new StringBuilder();
              
                // Defined string writer and serialize
                StringWriter strWriter = new StringWriter(strTmp);
                _chartGraph.Serializer.Save(strWriter);
                // Flushed and closed before strTmp is read, so the serializer output is complete.
                strWriter.Flush();
                strWriter.Close();
                // Encryption data
                string sTmp;
                byte[] Key;
                byte[] IV;
                RENREVIO.Encryption.Encryption.EncryptData(strTmp.ToString(),out Key,out IV,out sTmp);
                // Write the Detail to XML file
                writer.WriteStartElement("Detail");
                writer.WriteStartAttribute("Key");
                string sTmpKey = Convert.ToBase64String(Key);
                writer.WriteValue(sTmpKey);
                writer.WriteEndAttribute();
                writer.WriteStartAttribute("IV");
                string sTmpIV = Convert.ToBase64String(IV);
                writer.WriteValue(sTmpIV);
                writer.WriteEndAttribute();
                // Unlike the report branch, the encrypted graph text goes through WriteValue and
                // is escaped as text content.
                writer.WriteValue(sTmp);
                writer.WriteEndElement();
                bOK = true;
              }
              else {
                _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,"Graph not able to run...unable to get graph data",EZErrorLevel.cCritical);
              }
              break;
          }
          // The root element is closed on every path, including failed branches, before the writer
          // is flushed.
          writer.WriteEndElement();
          writer.Flush();
          writer.Close();

          
          // A type outside the handled cases leaves bOK false, so sData stays "" and no error is
          // recorded.
          if (bOK) {
            sData = strValue.ToString();
          }
        }
        else {
          _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,"Invalid report/graph specification record",EZErrorLevel.cCritical);
        }

      }
      catch(Exception e) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
      }
      return(bOK);
    }
    #endregion

    #region internal SelectColumn(EzRecType recType)
    /// <summary>
    /// Highlights the grid column tagged with recType in yellow and turns every other cell white.
    /// This only happens for non-comparison reports while _bPreview is true.
    /// </summary>
    [EZMethodInfo("Selecting report column")]
    internal void SelectColumn(EzRecType recType) {
      try {
        if (_specData!=null) {
          switch(_specData.Type) {
            case ReportGraphTypes.Report :
            case ReportGraphTypes.ReportComparison:
              if (_gridReport!=null) {
                // Turn all other off
                if ((_specData.Comparison==false)&&(_bPreview==true)) {
                  // -1 means no header matched; the loop below is then expected to turn every cell
                  // white, clearing an earlier highlight.
                  int nCol = -1;
                  foreach(GridColumnHeader gch in _gridReport.Columns) {
                    if (gch.Tag!=null && gch.Tag is EzRecType) {
                      EzRecType type = (EzRecType)gch.Tag;
                      if (type==recType) {
                        // The first header whose Tag equals recType wins, and the scan stops
                        // there.
                        nCol = gch.Index;
                        break;
                      }
                    }
                  }
                  foreach(GridViewItem lvi in _gridReport.Items) {
                    foreach(GridSubItem lvsi in lvi.SubItems) {
                      if (lvsi.Index == nCol) {
                        lvsi.BackColor = Color.Yellow;
                      }
                      else {
                        lvsi.BackColor = Color.White;
                      }
                    }
                  }
                  _gridReport.Refresh();
                }
              }
              break;
          }
        }
      }
      catch(Exception e) { 
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,EZErrorLevel.bException);
      }
    }
    #endregion

    #region private OnAfterExpandReportItem()
    /// <summary>
    /// After a tree node expands, the columns are resized to fit headers and values, then
    /// highlighting and zero-value visibility are reapplied so the newly shown rows match the rest.
    /// </summary>
    [EZMethodInfo("Expanding report item")]
    private void OnAfterExpandReportItem(object sender,GridEmbededTreeEventArgs e) {
      try {
        // Reset the widths
        _gridReport.ResizeAllColumns(AutoSizeType.HeaderAndValues);
        HighlightValues();
        ShowHideZeroValues();
      }
      catch(Exception ex) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex,EZErrorLevel.bException);
      }
    }
    #endregion

    #region private OnPopupContextMenu()
    /// <summary>
    /// Rebuilds the expand and collapse submenus each time the menu pops up. They are cleared first
    /// so entries do not accumulate over repeated openings.
    /// </summary>
    [EZMethodInfo("Displaying context menu")]
    private void OnPopupContextMenu(object sender,System.EventArgs e) {
      try {
        
        // Clear previous
        _miExpand.MenuItems.Clear();
        _miCollapse.MenuItems.Clear();
        _cmiDisplayQuickGraph.Enabled = false;

        if (_specData!=null) {
          // Normal or comparison
          if (_specData.Comparison) {
            _miExpand.Enabled = _bComparisonDateRange;
            _miCollapse.Enabled = _bComparisonDateRange;
            // In comparison mode the quick graph is enabled only outside preview and when the
            // clicked column index is 1 or more; a click on column 0 leaves it disabled.
            _cmiDisplayQuickGraph.Enabled = (_bPreview==true ? false : (_gridReport.ColumnClicked<1 ? false : true));
            // Supports only date range for comparison
            if (_bComparisonDateRange) {
              EzRecType type = EzRecType.DateRange;
              _miExpand.MenuItems.Add(CustomAttrib.GetDisplayName(type),new EventHandler(OnClickMIExpand));
              _miCollapse.MenuItems.Add(CustomAttrib.GetDisplayName(type),new EventHandler(OnClickMICollapse));
            }
          }
          else {
            // Outside comparison, the quick graph needs a click past the label columns. With 2
            // subtotals and 1 non-subtotal, columns 0 to 2 are labels and a click on column 3
            // enables it.
            _cmiDisplayQuickGraph.Enabled = (_bPreview==true ? false : (_gridReport.ColumnClicked > (_specData.SubTotals.Count+_specData.NonSubTotals.Count)-1 ? true : false));
            _miExpand.Enabled = _specData.SubTotals.Count > 0;
            _miCollapse.Enabled = _specData.SubTotals.Count > 0;

            // Go through records
            for(int i=0;i<_specData.SubTotals.Count;++i) {
              EzRecType type = (EzRecType)_specData.SubTotals[i];
              _miExpand.MenuItems.Add(CustomAttrib.GetDisplayName(type),new EventHandler(OnClickMIExpand));
              _miCollapse.MenuItems.Add(CustomAttrib.GetDisplayName(type),new EventHandler(OnClickMICollapse));
            }
          }
        }
        else {
          _miExpand.Enabled = false;
          _miCollapse.Enabled = false;
        }
      }
      catch(Exception ex) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex,EZErrorLevel.bException);
      }
      finally {
        _ezDB.Errors.DisplayErrors();
      }
    }
    #endregion

    #region private OnClickMIExpand(object sender,EventArgs e)
    /// <summary>
    /// The clicked entry's position in its submenu is the level: every item at that level or
    /// shallower is expanded. Choosing index 1 expands levels 0 and 1.
    /// </summary>
    [EZMethodInfo("Expanding items")]
    private void OnClickMIExpand(object sender,EventArgs e) {
      try {
        Cursor = Cursors.WaitCursor;
        if (sender!=null && sender is MenuItem) {
          MenuItem mi = (MenuItem)sender;
          int nLevel = mi.Index;
          if (_gridReport!=null) {
            // Updating is set to true around the loop. The inner catch lets it be reset even when
            // expanding an item throws.
            _gridReport.Updating=true;
            try {
              ArrayList list = _gridReport.GetAllItems();
              foreach(GridViewItem lvi in list) {
                if (lvi.LevelEmbedded<=nLevel) {
                  lvi.Expand();
                }
              }
            }
            catch(Exception x) {
              _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),x,EZErrorLevel.bException);
            }
            _gridReport.Updating=false;
          }
        }
      }
      catch(Exception ex) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex,EZErrorLevel.bException);
      }
      finally {
        Cursor = Cursors.Default;
        _ezDB.Errors.DisplayErrors();
      }
    }
    #endregion

    #region private OnClickMICollapse(object sender,EventArgs e)
    /// <summary>
    /// Collapses every expanded item at the chosen level or deeper. Index 1 collapses levels 1, 2
    /// and below and leaves level 0 open.
    /// </summary>
    [EZMethodInfo("Collapsing items")]
    private void OnClickMICollapse(object sender,EventArgs e) {
      try {
        Cursor = Cursors.WaitCursor;
        if (sender!=null && sender is MenuItem) {
          MenuItem mi = (MenuItem)sender;
          int nLevel = mi.Index;
          if (_gridReport!=null) {
            _gridReport.Updating=true;
            try {
              ArrayList list = _gridReport.GetAllItems();
              foreach(GridViewItem lvi in list) {
                if (lvi.LevelEmbedded>=nLevel && lvi.IsExpanded) {
                  lvi.Collapse();
                }
              }
            }
            catch(Exception x) {
              _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),x,EZErrorLevel.bException);
            }
            _gridReport.Updating=false;
          }
        }
      }
      catch(Exception ex) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex,EZErrorLevel.bException);
      }
      finally {
        Cursor = Cursors.Default;
        _ezDB.Errors.DisplayErrors();
      }
    }
    #endregion

    #region private OnMouseMoveGraph()
    /// <summary>
    /// Gives the series under a data point or legend item a flat fill and a 2-pixel border. On the
    /// next move the previously remembered series is first set back to a top-bottom gradient with a
    /// 1-pixel border.
    /// </summary>
    [EZMethodInfo("Moving mouse over graph")]
    private void OnMouseMoveGraph (object sender, MouseEventArgs e) {
      try {
        HitTestResult HTR = _chartGraph.HitTest (e.X, e.Y);
        if (_lastSeries != null) {
          _lastSeries.BackGradientType = GradientType.TopBottom;
          _lastSeries.BorderWidth = 1;
        }

        if (HTR.ChartElementType == ChartElementType.DataPoint || HTR.ChartElementType == ChartElementType.LegendItem) {
          HTR.Series.BackGradientType = GradientType.None;
          HTR.Series.BorderWidth = 2;
        }
        // Stored whatever the hit test returns, so the next move resets this series even if it was
        // never emphasised.
        _lastSeries = HTR.Series;
      }
      catch(Exception ex) {
        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),ex,EZErrorLevel.bException);
      }
      finally {
        // Runs on every mouse move, so an error raised while hovering is shown immediately.
        _ezDB.Errors.DisplayErrors();
      }
    }
    #endregion

    #endregion

  }
  #endregion
}
