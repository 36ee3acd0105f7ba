/*
 * A user control that hosts a C# syntax editor below a top tool bar and exposes its text through
 * Value. It raises ValueChanged when the text differs from the last text seen. Its minimum size
 * comes from a row count: the editor gets 20 pixels per row and the control adds the top and
 * bottom dock heights. The size is computed again whenever the top dock resizes. Through
 * IXtraResizableControl it reports its min and max size and a hidden caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using QWhale.Common;
using QWhale.Editor;
using QWhale.Syntax;
using QWhale.Syntax.Parsers;

namespace Fentania.Editors.Win {
  [ToolboxBitmap(typeof(SourceCodeEdit), "Bitmaps256.SourceCodeEdit.bmp")]
  public class SourceCodeEdit : DevExpress.XtraEditors.XtraUserControl, IXtraResizableControl {
    int rowCount;
    private IContainer components;
    private SyntaxEdit syntaxEdit1;
    private TextSource textSource1;
    private BarManager barManager1;
    private Bar bar1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private CsParser csParser1;
    public SourceCodeEdit()
      : this(5) {
    }
    public SourceCodeEdit(int rowCount) {
      InitializeComponent();
      // Row counts under 5 are raised to 5, so the editor is at least 100 pixels tall; the
      // RowCount setter itself applies no floor.
      if(rowCount < 5)
        rowCount = 5;
      RowCount = rowCount;
      csParser1.RegisterAllAssemblies();
      
    }
    public int RowCount {
      get { return rowCount; }
      set {
        rowCount = value;
        UpdateSizes();
      }
    }
    void UpdateSizes() {
            // 20 pixels per row, so 5 rows give a minimum editor height of 100. The control adds
            // the top and bottom dock heights on top of that.
            syntaxEdit1.MinimumSize = new Size(0, rowCount * 20);
            this.MinimumSize = new Size(syntaxEdit1.MinimumSize.Width,
                barDockControlTop.Size.Height + barDockControlBottom.Size.Height + syntaxEdit1.MinimumSize.Height);
      // Changed is also raised during construction, before any handler can be attached.
      OnChanged(EventArgs.Empty);
    }
    public event EventHandler ValueChanged;
    protected void OnValueChanged(EventArgs args) {
      if(ValueChanged != null)
        ValueChanged(this, args);
    }
    public string Value {
      get { return syntaxEdit1.Text; }
      set { 
        // The setter writes to the text source that the editor displays, and the getter reads the
        // text back from the editor.
        textSource1.Text = value;
      }
    }
    public event EventHandler Changed;
    protected void OnChanged(EventArgs args) {
      if(Changed != null)
        Changed(this, args);
    }
    #region IXtraResizableControl Members
    public System.Drawing.Size MinSize {
      get { return MinimumSize; }
    }
    public System.Drawing.Size MaxSize {
      get { return MaximumSize; }
    }
    public bool IsCaptionVisible {
      get { return false; }
    }
    #endregion

    /// <summary>
    /// Keeps the minimum height in step when the tool bar dock changes height.
    /// </summary>
    private void barDockControlTop_SizeChanged(object sender, EventArgs e) {
      UpdateSizes();
    }
    public bool ReadOnly {
      get { return syntaxEdit1.Readonly; }
      set { syntaxEdit1.Readonly = value; }
    }


    private string oldValue;
    private void syntaxEdit1_TextChanged(object sender, EventArgs e) {
      // oldValue starts null, so the first TextChanged raises ValueChanged; after that, events
      // with unchanged text are ignored.
      if (oldValue != syntaxEdit1.Text) {
        OnValueChanged(EventArgs.Empty);
        oldValue = syntaxEdit1.Text;
      }
    }

    public bool IsModified {
      get { return syntaxEdit1.Modified; }
    }

    protected override void Dispose(bool disposing) {
      if(disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(SourceCodeEdit));
      syntaxEdit1 = new SyntaxEdit(components);
      csParser1 = new CsParser();
      textSource1 = new TextSource(components);
      barManager1 = new BarManager(components);
      bar1 = new Bar();
      barDockControlTop = new BarDockControl();
      barDockControlBottom = new BarDockControl();
      barDockControlLeft = new BarDockControl();
      barDockControlRight = new BarDockControl();
      ((ISupportInitialize)barManager1).BeginInit();
      SuspendLayout();
      // syntaxEdit1
      syntaxEdit1.BackColor = SystemColors.Window;
      syntaxEdit1.BorderStyle = EditBorderStyle.Fixed3D;
      syntaxEdit1.Cursor = Cursors.IBeam;
      syntaxEdit1.Dock = DockStyle.Fill;
      syntaxEdit1.Font = new Font("Courier New", 10F);
      syntaxEdit1.Gutter.Options = GutterOptions.PaintLineNumbers | GutterOptions.PaintLineModificators | GutterOptions.PaintUserDraw;
      syntaxEdit1.Lexer = csParser1;
      syntaxEdit1.Location = new Point(0, 24);
      syntaxEdit1.Name = "syntaxEdit1";
      syntaxEdit1.Outlining.AllowOutlining = true;
      syntaxEdit1.Size = new Size(561, 479);
      syntaxEdit1.Source = textSource1;
      syntaxEdit1.TabIndex = 0;
      syntaxEdit1.TextChanged += new EventHandler(syntaxEdit1_TextChanged);
      // csParser1
      csParser1.DefaultState = 0;
      csParser1.Options = SyntaxOptions.Outline | SyntaxOptions.SmartIndent | SyntaxOptions.CodeCompletion | SyntaxOptions.SyntaxErrors;
      csParser1.XmlScheme = resources.GetString("csParser1.XmlScheme");
      // textSource1
      textSource1.Lexer = csParser1;
      textSource1.Text = "public class c1\r\n{\r\n\t#region 1\r\n\tvoid f1()\r\n\t{\r\n\t}\r\n\t#endregion\r\n}";
      textSource1.UndoLimit = 100;
      // barManager1
      barManager1.Bars.AddRange(new Bar[] { bar1 });
      barManager1.DockControls.Add(barDockControlTop);
      barManager1.DockControls.Add(barDockControlBottom);
      barManager1.DockControls.Add(barDockControlLeft);
      barManager1.DockControls.Add(barDockControlRight);
      barManager1.Form = this;
      barManager1.MaxItemId = 0;
      // bar1
      bar1.BarName = "Tools";
      bar1.DockCol = 0;
      bar1.DockRow = 0;
      bar1.DockStyle = BarDockStyle.Top;
      bar1.Text = "Tools";
      // barDockControlTop
      barDockControlTop.SizeChanged += new EventHandler(barDockControlTop_SizeChanged);
      // SourceCodeEdit
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(syntaxEdit1);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      Name = "SourceCodeEdit";
      Size = new Size(561, 503);
      ((ISupportInitialize)barManager1).EndInit();
      ResumeLayout(false);
    }
  }
}
