/*
 * Builds the window that collects shake-shingle parameters, shows a plate-height preview, and
 * writes an OpenSCAD model: one substrate slab plus rows of randomly sized, tilted shingle cubes.
 * Each control sits in a field behind a property whose setter attaches that control's event
 * handlers, so assigning the controls in InitializeComponent is what wires the buttons and the
 * three preview text boxes. The generate handler parses every parameter box into decimal fields.
 * It then walks row by row, placing shingles left to right until each row reaches the plate width,
 * and keeps all per-shingle state in fields. Parameters are saved and reloaded as Name|value lines
 * that are matched back to controls by name, and the restore button puts back the same defaults
 * the designer sets.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Shingles
{
    /// <summary>
    /// Main window. Its numeric fields are scratch state for the generate handler and are reset at
    /// the start of each click or each row, so they mean nothing between runs. OFID is the
    /// exception: it holds the last file path chosen.
    /// </summary>
    [DesignerGenerated]
    public class Form1 : Form
    {
        public Form1()
        {
            // Form1_Load fills the version label and height preview when the form first loads.
            this.Load += new EventHandler(Form1_Load);
            // Captured once at construction; the handlers read the current date and time at the
            // moment they write instead.
            this.thisdate = DateAndTime.Today;
            // Line separator used when appending the shingle count and the completion message to
            // the Notes box.
            this.crlf = "\r\n";
            // Shown in Label11 by Form1_Load; nothing else assigns or reads it.
            this.version = "Version 0.04  22JUL22";
            // Creates every control and must run after the fields above are set. Assigning default
            // Text in here already raises TextChanged on TextBox2, TextBox5 and TextBox7, which is
            // why their handlers guard against the other boxes still being empty.
            this.InitializeComponent();
        }

        public DateTime thisdate;
        public string crlf;
        private string version;
        /// <summary>
        /// Path picked in the most recent save or open dialog. The generate, save and load handlers
        /// each overwrite it before opening file number 1 with it.
        /// </summary>
        private string OFID;
        private int ShingleCount;
        /// <summary>
        /// Row counter of the generate loop, kept as a field. Its parity, through OddOrEven,
        /// decides whether a row's first shingle is halved.
        /// </summary>
        private int I;
        private int RowCount;
        private int RowsNeeded;
        private decimal MinShingleWidth;
        private decimal MaxShingleWidth;
        private decimal MinShingleLength;
        private decimal MaxShingleLength;
        private decimal MinShingleThickness;
        private decimal MaxShingleThickness;
        /// <summary>
        /// Plate width from TextBox1. Rows fill from X = 0 until the left edge reaches this value,
        /// and it also becomes the substrate width.
        /// </summary>
        private decimal ShingleRowWidth;
        /// <summary>
        /// Spacing in Y between successive rows, parsed from TextBox7; it also feeds the
        /// plate-height preview and the substrate depth.
        /// </summary>
        private decimal VerticalOffset;
        private decimal MinHorizontalOffset;
        private decimal MaxHorizontalOffset;
        /// <summary>
        /// X position where the next shingle starts. It is reset to zero for each row and advanced
        /// by the shingle width plus the horizontal gap.
        /// </summary>
        private decimal LeftEdge;
        /// <summary>
        /// Y coordinate of the current row. It starts one vertical offset below MaxShingleLength
        /// and grows by VerticalOffset just before each row is written.
        /// </summary>
        private decimal RowYOffset;
        private decimal ShinglePitch;
        private decimal SubstrateThickness;
        /// <summary>
        /// ThisWidth, ThisLength, ThisThickness and ThisHorizontalOffset describe the single
        /// shingle being written and are redrawn for every shingle.
        /// </summary>
        private decimal ThisWidth;
        private decimal ThisLength;
        private decimal ThisThickness;
        private decimal ThisHorizontalOffset;
        /// <summary>
        /// Reset to zero for every row and incremented together with ShingleCountInRow, so both
        /// equal 1 exactly for the first shingle of a row.
        /// </summary>
        private int ShingleOrdinalePosition;
        /// <summary>
        /// Set by any failed numeric check in the generate handler; while it is true, no save
        /// dialog is shown and no file is written.
        /// </summary>
        private bool ErrorFlag;
        /// <summary>
        /// 0 for even rows and 1 for odd rows, as returned by OddOrEven for the row counter.
        /// </summary>
        private int ShingleOddOrEven;
        private int ShingleCountInRow;
        private decimal SubstrateWidth;
        /// <summary>
        /// Half of the maximum shingle length; used as the Y start of the substrate slab.
        /// </summary>
        private decimal SubstrateOffset;
        /// <summary>
        /// Disposed together with the form only when it is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Each backing field is marked with the name of the property that wraps it. Code uses the
        /// property, because assigning the field directly would skip the handler wiring done in the
        /// setter.
        /// </summary>
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Button4")]
        private Button _Button4;
        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("TextBox7")]
        private TextBox _TextBox7;
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [AccessedThroughProperty("Notes")]
        private TextBox _Notes;
        [AccessedThroughProperty("TextBox9")]
        private TextBox _TextBox9;
        [AccessedThroughProperty("Label8")]
        private Label _Label8;
        [AccessedThroughProperty("TextBox10")]
        private TextBox _TextBox10;
        [AccessedThroughProperty("Label9")]
        private Label _Label9;
        [AccessedThroughProperty("TextBox11")]
        private TextBox _TextBox11;
        [AccessedThroughProperty("Label10")]
        private Label _Label10;
        [AccessedThroughProperty("Label11")]
        private Label _Label11;
        [AccessedThroughProperty("TextBox12")]
        private TextBox _TextBox12;
        [AccessedThroughProperty("Label12")]
        private Label _Label12;
        [AccessedThroughProperty("TextBox13")]
        private TextBox _TextBox13;
        [AccessedThroughProperty("Label13")]
        private Label _Label13;
        [AccessedThroughProperty("TextBox14")]
        private TextBox _TextBox14;
        [AccessedThroughProperty("Label14")]
        private Label _Label14;
        [AccessedThroughProperty("TextBox15")]
        private TextBox _TextBox15;
        [AccessedThroughProperty("Label15")]
        private Label _Label15;
        [AccessedThroughProperty("TextBox8")]
        private TextBox _TextBox8;
        [AccessedThroughProperty("Label16")]
        private Label _Label16;
        [AccessedThroughProperty("Label17")]
        private Label _Label17;
        [AccessedThroughProperty("Label18")]
        private Label _Label18;
        [AccessedThroughProperty("TextBox16")]
        private TextBox _TextBox16;
        [AccessedThroughProperty("Label19")]
        private Label _Label19;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [AccessedThroughProperty("SaveFileDialog1")]
        private SaveFileDialog _SaveFileDialog1;
        [AccessedThroughProperty("TextBox17")]
        private TextBox _TextBox17;
        [AccessedThroughProperty("Label20")]
        private Label _Label20;
        [AccessedThroughProperty("Label21")]
        private Label _Label21;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [AccessedThroughProperty("Button5")]
        private Button _Button5;
        [AccessedThroughProperty("CheckBox1")]
        private CheckBox _CheckBox1;
        [AccessedThroughProperty("Label22")]
        private Label _Label22;

        /// <summary>
        /// Returns a boxed 0 when num is even and 1 otherwise, using late-bound VB operators so any
        /// numeric type works. For example, I = 2 gives 2 mod 2 = 0 and returns 0; I = 3 gives 1
        /// and returns 1; a negative odd value gives −1, which is not 0, so it also returns 1.
        /// </summary>
        private object OddOrEven(object num)
        {
			if (Operators.ConditionalCompareObjectEqual(Operators.ModObject(num, 2), 0, false))
                return 0;
            else
            {
				return 1;
			}
		}

		private void main()
		{
		}

        /// <summary>
        /// Releases the component container when disposing explicitly. The finally block makes sure
        /// the base Form cleanup still runs even if that release throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                    this.components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates every control, sets its layout and default text, then adds it to Controls inside
        /// a suspended layout. The order of the Controls.Add calls is the order in which the save
        /// handler enumerates and writes the TextBox and CheckBox lines.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Button2 = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button4 = new System.Windows.Forms.Button();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBox4 = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextBox6 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.TextBox7 = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Notes = new System.Windows.Forms.TextBox();
            this.TextBox9 = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.TextBox10 = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.TextBox11 = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.TextBox12 = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.TextBox13 = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.TextBox14 = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.TextBox15 = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.TextBox8 = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.TextBox16 = new System.Windows.Forms.TextBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.TextBox17 = new System.Windows.Forms.TextBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.Label22 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Button2
            // 
            this.Button2.BackColor = System.Drawing.Color.Red;
            this.Button2.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button2.ForeColor = System.Drawing.Color.White;
            this.Button2.Location = new System.Drawing.Point(810, 267);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(97, 33);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "Click to Exit";
            this.Button2.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(49, 18);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 13);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "Shingle Plate Width";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(150, 15);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(40, 20);
            this.TextBox1.TabIndex = 3;
            this.TextBox1.Text = "100";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(342, 15);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(40, 20);
            this.TextBox2.TabIndex = 6;
            this.TextBox2.Text = "8";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(257, 18);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(86, 13);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "Number of Rows";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Button4
            // 
            this.Button4.BackColor = System.Drawing.Color.Green;
            this.Button4.Font = new System.Drawing.Font("Arial Narrow", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button4.ForeColor = System.Drawing.Color.White;
            this.Button4.Location = new System.Drawing.Point(39, 267);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(152, 33);
            this.Button4.TabIndex = 7;
            this.Button4.Text = "Generate Shingles";
            this.Button4.UseVisualStyleBackColor = false;
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(342, 83);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(40, 20);
            this.TextBox3.TabIndex = 11;
            this.TextBox3.Text = "3.50";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(223, 86);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(120, 13);
            this.Label3.TabIndex = 10;
            this.Label3.Text = "Maximum Shingle Width";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox4
            // 
            this.TextBox4.Location = new System.Drawing.Point(150, 83);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new System.Drawing.Size(40, 20);
            this.TextBox4.TabIndex = 9;
            this.TextBox4.Text = "2.00";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(29, 85);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(117, 13);
            this.Label4.TabIndex = 8;
            this.Label4.Text = "Minimum Shingle Width";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox5
            // 
            this.TextBox5.Location = new System.Drawing.Point(342, 119);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new System.Drawing.Size(40, 20);
            this.TextBox5.TabIndex = 15;
            this.TextBox5.Text = "6.90";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(219, 121);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(125, 13);
            this.Label5.TabIndex = 14;
            this.Label5.Text = "Maximum Shingle Length";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox6
            // 
            this.TextBox6.Location = new System.Drawing.Point(150, 119);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new System.Drawing.Size(40, 20);
            this.TextBox6.TabIndex = 13;
            this.TextBox6.Text = "6.25";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(29, 121);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(122, 13);
            this.Label6.TabIndex = 12;
            this.Label6.Text = "Minimum Shingle Length";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox7
            // 
            this.TextBox7.Location = new System.Drawing.Point(150, 47);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new System.Drawing.Size(40, 20);
            this.TextBox7.TabIndex = 17;
            this.TextBox7.Text = "5.00";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(76, 50);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(73, 13);
            this.Label7.TabIndex = 16;
            this.Label7.Text = "Vertical Offset";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Notes
            // 
            this.Notes.Location = new System.Drawing.Point(623, 13);
            this.Notes.Multiline = true;
            this.Notes.Name = "Notes";
            this.Notes.Size = new System.Drawing.Size(284, 224);
            this.Notes.TabIndex = 18;
            // 
            // TextBox9
            // 
            this.TextBox9.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.TextBox9.Location = new System.Drawing.Point(562, 120);
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Size = new System.Drawing.Size(40, 20);
            this.TextBox9.TabIndex = 22;
            this.TextBox9.Text = "6.75";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.Label8.Location = new System.Drawing.Point(438, 123);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(121, 13);
            this.Label8.TabIndex = 21;
            this.Label8.Text = "Average Shingle Length";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox10
            // 
            this.TextBox10.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.TextBox10.Location = new System.Drawing.Point(562, 84);
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Size = new System.Drawing.Size(40, 20);
            this.TextBox10.TabIndex = 20;
            this.TextBox10.Text = "3.00";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.Label9.Location = new System.Drawing.Point(447, 87);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(116, 13);
            this.Label9.TabIndex = 19;
            this.Label9.Text = "Average Shingle Width";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox11
            // 
            this.TextBox11.Location = new System.Drawing.Point(342, 185);
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Size = new System.Drawing.Size(40, 20);
            this.TextBox11.TabIndex = 24;
            this.TextBox11.Text = "7";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(274, 188);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(69, 13);
            this.Label10.TabIndex = 23;
            this.Label10.Text = "Shingle Pitch";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(729, 371);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(0, 19);
            this.Label11.TabIndex = 25;
            this.Label11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // TextBox12
            // 
            this.TextBox12.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.TextBox12.Location = new System.Drawing.Point(562, 185);
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Size = new System.Drawing.Size(40, 20);
            this.TextBox12.TabIndex = 27;
            this.TextBox12.Text = "1";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.Label12.Location = new System.Drawing.Point(489, 188);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(67, 13);
            this.Label12.TabIndex = 26;
            this.Label12.Text = "Raggedness";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox13
            // 
            this.TextBox13.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.TextBox13.Location = new System.Drawing.Point(562, 153);
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.Size = new System.Drawing.Size(40, 20);
            this.TextBox13.TabIndex = 33;
            this.TextBox13.Text = "0.20";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.Label13.Location = new System.Drawing.Point(422, 155);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(137, 13);
            this.Label13.TabIndex = 32;
            this.Label13.Text = "Average Shingle Thickness";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox14
            // 
            this.TextBox14.Location = new System.Drawing.Point(342, 152);
            this.TextBox14.Name = "TextBox14";
            this.TextBox14.Size = new System.Drawing.Size(40, 20);
            this.TextBox14.TabIndex = 31;
            this.TextBox14.Text = "0.20";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(202, 153);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(141, 13);
            this.Label14.TabIndex = 30;
            this.Label14.Text = "Maximum Shingle Thickness";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox15
            // 
            this.TextBox15.Location = new System.Drawing.Point(150, 152);
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.Size = new System.Drawing.Size(40, 20);
            this.TextBox15.TabIndex = 29;
            this.TextBox15.Text = "0.20";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(13, 154);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(138, 13);
            this.Label15.TabIndex = 28;
            this.Label15.Text = "Minimum Shingle Thickness";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TextBox8
            // 
            this.TextBox8.Location = new System.Drawing.Point(342, 47);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new System.Drawing.Size(40, 20);
            this.TextBox8.TabIndex = 35;
            this.TextBox8.Text = "0.20";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(214, 50);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(129, 13);
            this.Label16.TabIndex = 34;
            this.Label16.Text = "Minimum Horizontal Offset";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(36, 312);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(196, 13);
            this.Label17.TabIndex = 36;
            this.Label17.Text = "Dimensional Units are in Real Millimeters";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(36, 330);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(271, 13);
            this.Label18.TabIndex = 37;
            this.Label18.Text = "One Real Foot equals 304.8mm, or 3.50mm in HO Scale";
            // 
            // TextBox16
            // 
            this.TextBox16.Location = new System.Drawing.Point(562, 47);
            this.TextBox16.Name = "TextBox16";
            this.TextBox16.Size = new System.Drawing.Size(40, 20);
            this.TextBox16.TabIndex = 39;
            this.TextBox16.Text = "0.50";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(427, 50);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(132, 13);
            this.Label19.TabIndex = 38;
            this.Label19.Text = "Maximum Horizontal Offset";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // TextBox17
            // 
            this.TextBox17.Location = new System.Drawing.Point(562, 15);
            this.TextBox17.Name = "TextBox17";
            this.TextBox17.Size = new System.Drawing.Size(40, 20);
            this.TextBox17.TabIndex = 41;
            this.TextBox17.Text = "0.60";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(455, 18);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(104, 13);
            this.Label20.TabIndex = 40;
            this.Label20.Text = "Substrate Thickness";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(36, 348);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(450, 13);
            this.Label21.TabIndex = 42;
            this.Label21.Text = "Copyright (C) 2022, Robin T Garretor, All rights  reserved; Use of Program explicity" +
    "ly permitted";
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.Color.Maroon;
            this.Button1.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button1.ForeColor = System.Drawing.Color.White;
            this.Button1.Location = new System.Drawing.Point(243, 267);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(152, 33);
            this.Button1.TabIndex = 43;
            this.Button1.Text = "Load Parameters";
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // Button3
            // 
            this.Button3.BackColor = System.Drawing.Color.Aqua;
            this.Button3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button3.ForeColor = System.Drawing.Color.Black;
            this.Button3.Location = new System.Drawing.Point(433, 267);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(152, 33);
            this.Button3.TabIndex = 44;
            this.Button3.Text = "Save Parameters";
            this.Button3.UseVisualStyleBackColor = false;
            // 
            // Button5
            // 
            this.Button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Button5.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button5.ForeColor = System.Drawing.Color.Black;
            this.Button5.Location = new System.Drawing.Point(623, 267);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(152, 33);
            this.Button5.TabIndex = 45;
            this.Button5.Text = "Restore Parameters";
            this.Button5.UseVisualStyleBackColor = false;
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new System.Drawing.Point(587, 214);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(15, 14);
            this.CheckBox1.TabIndex = 46;
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(465, 214);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(116, 13);
            this.Label22.TabIndex = 47;
            this.Label22.Text = "Shingles Ragged Right";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 450);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.TextBox17);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.TextBox16);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.TextBox8);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.TextBox13);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.TextBox14);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.TextBox15);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.TextBox12);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.TextBox11);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.TextBox9);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.TextBox10);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Notes);
            this.Controls.Add(this.TextBox7);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.TextBox5);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.TextBox6);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Button2);
            this.Name = "Form1";
            this.Text = "Shake Shingle Generator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Pattern for controls with handlers: unhook the handler from the old control, store the
        /// new one, and hook the handler to it unless it is null. Replacing a control therefore
        /// moves the subscription instead of leaving it on both controls or adding it twice.
        /// </summary>
        internal virtual Button Button2
        {
            get
            {
                return this._Button2;
            }
            // Synchronized makes the setter lock on the form instance while it swaps the control
            // and its handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A freshly created delegate for the same method and the same target compares
                // equal to the one added earlier, which is why the -= below removes the existing
                // subscription.
                EventHandler obj = new EventHandler(Button2_Click);
                Button button = this._Button2;
                if (button != null)
                    button.Click -= obj;
                this._Button2 = value;
                button = this._Button2;
                if (button == null)
                    return;
                button.Click += obj;
            }
        }

        /// <summary>
        /// Controls without handlers use a plain setter that only stores the reference.
        /// </summary>
        internal virtual Label Label1
        {
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            get
            {
                return this._TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox1 = value;
            }
        }

        /// <summary>
        /// TextBox2 holds the row count; its TextChanged handler refreshes the plate-height preview
        /// in Notes.
        /// </summary>
        internal virtual TextBox TextBox2
        {
            get
            {
                return this._TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox2_Changed);
                TextBox textBox = this._TextBox2;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox2 = value;
                textBox = this._TextBox2;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Label2_Click);
                Label label = this._Label2;
                if (label != null)
                    label.Click -= obj;
                this._Label2 = value;
                label = this._Label2;
                if (label == null)
                    return;
                label.Click += obj;
            }
        }

        /// <summary>
        /// Button4 runs the OpenSCAD generation through Button4_Click.
        /// </summary>
        internal virtual Button Button4
        {
            get
            {
                return this._Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Button4_Click);
                Button button = this._Button4;
                if (button != null)
                    button.Click -= obj;
                this._Button4 = value;
                button = this._Button4;
                if (button == null)
                    return;
                button.Click += obj;
            }
        }

        internal virtual TextBox TextBox3
        {
            get
            {
                return this._TextBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox3_TextChanged);
                TextBox textBox = this._TextBox3;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox3 = value;
                textBox = this._TextBox3;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return this._Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual TextBox TextBox4
        {
            get
            {
                return this._TextBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox4_TextChanged);
                TextBox textBox = this._TextBox4;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox4 = value;
                textBox = this._TextBox4;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return this._Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label4 = value;
            }
        }

        /// <summary>
        /// TextBox5 holds the maximum shingle length and is the third input of the height preview.
        /// </summary>
        internal virtual TextBox TextBox5
        {
            get
            {
                return this._TextBox5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox5_Changed);
                TextBox textBox = this._TextBox5;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox5 = value;
                textBox = this._TextBox5;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label5
        {
            get
            {
                return this._Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label5 = value;
            }
        }

        internal virtual TextBox TextBox6
        {
            get
            {
                return this._TextBox6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox6_TextChanged);
                TextBox textBox = this._TextBox6;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox6 = value;
                textBox = this._TextBox6;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label6
        {
            get
            {
                return this._Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label6 = value;
            }
        }

        /// <summary>
        /// TextBox7 holds the vertical row offset and also refreshes the height preview.
        /// </summary>
        internal virtual TextBox TextBox7
        {
            get
            {
                return this._TextBox7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox7_Changed);
                TextBox textBox = this._TextBox7;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox7 = value;
                textBox = this._TextBox7;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label7
        {
            get
            {
                return this._Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Label7_Click);
                Label label = this._Label7;
                if (label != null)
                    label.Click -= obj;
                this._Label7 = value;
                label = this._Label7;
                if (label == null)
                    return;
                label.Click += obj;
            }
        }

        /// <summary>
        /// Notes receives the height preview and the status messages. The save handler skips it by
        /// name, so its text is never written to a parameter file.
        /// </summary>
        internal virtual TextBox Notes
        {
            get
            {
                return this._Notes;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Notes = value;
            }
        }

        internal virtual TextBox TextBox9
        {
            get
            {
                return this._TextBox9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox9 = value;
            }
        }

        internal virtual Label Label8
        {
            get
            {
                return this._Label8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label8 = value;
            }
        }

        internal virtual TextBox TextBox10
        {
            get
            {
                return this._TextBox10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox10 = value;
            }
        }

        internal virtual Label Label9
        {
            get
            {
                return this._Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label9 = value;
            }
        }

        internal virtual TextBox TextBox11
        {
            get
            {
                return this._TextBox11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox11_TextChanged);
                TextBox textBox = this._TextBox11;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox11 = value;
                textBox = this._TextBox11;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label10
        {
            get
            {
                return this._Label10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label10 = value;
            }
        }

        internal virtual Label Label11
        {
            get
            {
                return this._Label11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Label11_Click);
                Label label = this._Label11;
                if (label != null)
                    label.Click -= obj;
                this._Label11 = value;
                label = this._Label11;
                if (label == null)
                    return;
                label.Click += obj;
            }
        }

        internal virtual TextBox TextBox12
        {
            get
            {
                return this._TextBox12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox12 = value;
            }
        }

        internal virtual Label Label12
        {
            get
            {
                return this._Label12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label12 = value;
            }
        }

        internal virtual TextBox TextBox13
        {
            get
            {
                return this._TextBox13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox13_TextChanged);
                TextBox textBox = this._TextBox13;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox13 = value;
                textBox = this._TextBox13;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label13
        {
            get
            {
                return this._Label13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label13 = value;
            }
        }

        internal virtual TextBox TextBox14
        {
            get
            {
                return this._TextBox14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox14_TextChanged);
                TextBox textBox = this._TextBox14;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox14 = value;
                textBox = this._TextBox14;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label14
        {
            get
            {
                return this._Label14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label14 = value;
            }
        }

        internal virtual TextBox TextBox15
        {
            get
            {
                return this._TextBox15;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox15_TextChanged);
                TextBox textBox = this._TextBox15;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox15 = value;
                textBox = this._TextBox15;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label15
        {
            get
            {
                return this._Label15;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label15 = value;
            }
        }

        internal virtual TextBox TextBox8
        {
            get
            {
                return this._TextBox8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(TextBox8_TextChanged);
                TextBox textBox = this._TextBox8;
                if (textBox != null)
                    textBox.TextChanged -= obj;
                this._TextBox8 = value;
                textBox = this._TextBox8;
                if (textBox == null)
                    return;
                textBox.TextChanged += obj;
            }
        }

        internal virtual Label Label16
        {
            get
            {
                return this._Label16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Label16_Click);
                Label label = this._Label16;
                if (label != null)
                    label.Click -= obj;
                this._Label16 = value;
                label = this._Label16;
                if (label == null)
                    return;
                label.Click += obj;
            }
        }

        internal virtual Label Label17
        {
            get
            {
                return this._Label17;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label17 = value;
            }
        }

        internal virtual Label Label18
        {
            get
            {
                return this._Label18;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label18 = value;
            }
        }

        internal virtual TextBox TextBox16
        {
            get
            {
                return this._TextBox16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox16 = value;
            }
        }

        internal virtual Label Label19
        {
            get
            {
                return this._Label19;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label19 = value;
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            get
            {
                return this._OpenFileDialog1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._OpenFileDialog1 = value;
            }
        }

        internal virtual SaveFileDialog SaveFileDialog1
        {
            get
            {
                return this._SaveFileDialog1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SaveFileDialog1 = value;
            }
        }

        internal virtual TextBox TextBox17
        {
            get
            {
                return this._TextBox17;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TextBox17 = value;
            }
        }

        internal virtual Label Label20
        {
            get
            {
                return this._Label20;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label20 = value;
            }
        }

        internal virtual Label Label21
        {
            get
            {
                return this._Label21;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Label21_Click);
                Label label = this._Label21;
                if (label != null)
                    label.Click -= obj;
                this._Label21 = value;
                label = this._Label21;
                if (label == null)
                    return;
                label.Click += obj;
            }
        }

        /// <summary>
        /// Button1 loads a parameter file through Button1_Click_1.
        /// </summary>
        internal virtual Button Button1
        {
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Button1_Click_1);
                Button button = this._Button1;
                if (button != null)
                    button.Click -= obj;
                this._Button1 = value;
                button = this._Button1;
                if (button == null)
                    return;
                button.Click += obj;
            }
        }

        /// <summary>
        /// Button3 saves the parameter boxes through Button3_Click_1.
        /// </summary>
        internal virtual Button Button3
        {
            get
            {
                return this._Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Button3_Click_1);
                Button button = this._Button3;
                if (button != null)
                    button.Click -= obj;
                this._Button3 = value;
                button = this._Button3;
                if (button == null)
                    return;
                button.Click += obj;
            }
        }

        /// <summary>
        /// Button5 puts back the default parameter values.
        /// </summary>
        internal virtual Button Button5
        {
            get
            {
                return this._Button5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(Button5_Click);
                Button button = this._Button5;
                if (button != null)
                    button.Click -= obj;
                this._Button5 = value;
                button = this._Button5;
                if (button == null)
                    return;
                button.Click += obj;
            }
        }

        /// <summary>
        /// When ticked, the last shingle of each row is written at full width and may run past the
        /// plate width instead of being trimmed.
        /// </summary>
        internal virtual CheckBox CheckBox1
        {
            get
            {
                return this._CheckBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CheckBox1 = value;
            }
        }

        internal virtual Label Label22
        {
            get
            {
                return this._Label22;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label22 = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Button2_Click(object sender, EventArgs e)
        {
            // Ends the whole application through the VB runtime, not just this window.
            ProjectData.EndApp();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Shows the current plate-width text in a message box.
            Interaction.MsgBox(this.TextBox1.Text, MsgBoxStyle.OkOnly);
        }

        private void Label2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Preview height = (rows − 1) × vertical offset + maximum shingle length. With the
        /// defaults 8, 5.00 and 6.90 this gives 7 × 5.00 + 6.90 = 41.90, which is also the Y of the
        /// last row and the top of the substrate that the generate handler writes.
        /// </summary>
        private void TextBox2_Changed(object sender, EventArgs e)
        {
            // All three boxes must be non-empty. While InitializeComponent runs, TextBox2 gets its
            // text before TextBox5 and TextBox7, and this check stops the handler from trying to
            // parse their empty text at that moment.
            if (Operators.CompareString(this.TextBox2.Text, "", false) != 0 & Operators.CompareString(this.TextBox5.Text, "", false) != 0 & Operators.CompareString(this.TextBox7.Text, "", false) != 0)
            {
				// If any of the three values is non-numeric, the message names the row count,
				// because this handler watches TextBox2, and focus goes back to that box.
				if (Versioned.IsNumeric(this.TextBox2.Text) & Versioned.IsNumeric(this.TextBox5.Text) & Versioned.IsNumeric(this.TextBox7.Text))
					this.Notes.Text = "Shingle Plate Height will be " + Conversions.ToString((Conversions.ToDecimal(this.TextBox2.Text) - 1m) * Conversions.ToDecimal(this.TextBox7.Text) + Conversions.ToDecimal(this.TextBox5.Text));
				else
				{
					Interaction.MsgBox("ERROR: Number of Rows value is not numeric", MsgBoxStyle.OkOnly);
					this.TextBox2.Focus();
				}
			}
		}

		private void TextBox3_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates every parameter, asks for an .SCAD path, and writes a parameter header, the
        /// substrate cube and then rows of shingle cubes. Afterwards it appends the total shingle
        /// count to Notes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Button4_Click(object sender, EventArgs e)
        {
            // Reset on every click, so an error from an earlier run does not block this one, and
            // the count starts at zero.
            this.ErrorFlag = false;
            this.Notes.Text = "";
            this.ShingleCount = 0;
            // Every box is checked even after a failure, so one click can show several message
            // boxes, with focus ending on the last bad box. A field that fails keeps its value
            // from the previous run, but the run is aborted anyway.
            if (Versioned.IsNumeric(this.TextBox4.Text))
                this.MinShingleWidth = Conversions.ToDecimal(this.TextBox4.Text);
            else
            {
                Interaction.MsgBox("ERROR: Minimum Shingle Width value is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox4.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox3.Text))
                this.MaxShingleWidth = Conversions.ToDecimal(this.TextBox3.Text);
            else
            {
                Interaction.MsgBox("ERROR: Maximum Shingle Width value is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox3.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox6.Text))
                this.MinShingleLength = Conversions.ToDecimal(this.TextBox6.Text);
            else
            {
                Interaction.MsgBox("ERROR: Minimum Shingle Length value is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox6.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox5.Text))
                this.MaxShingleLength = Conversions.ToDecimal(this.TextBox5.Text);
            else
            {
                Interaction.MsgBox("ERROR: Maximum Shingle Length value is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox5.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox1.Text))
                this.ShingleRowWidth = Conversions.ToDecimal(this.TextBox1.Text);
            else
            {
                Interaction.MsgBox("ERROR: Shingle Row Width value is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox1.Focus();
            }
            // The row count is converted to an int, so text such as 7.6 is rounded to the whole
            // number 8 rather than rejected.
            if (Versioned.IsNumeric(this.TextBox2.Text))
                this.RowsNeeded = Conversions.ToInteger(this.TextBox2.Text);
            else
            {
                Interaction.MsgBox("ERROR: Number of Rows is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox2.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox7.Text))
                this.VerticalOffset = Conversions.ToDecimal(this.TextBox7.Text);
            else
            {
                Interaction.MsgBox("ERROR: Vertical Offset is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox7.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox8.Text))
                this.MinHorizontalOffset = Conversions.ToDecimal(this.TextBox8.Text);
            else
            {
                Interaction.MsgBox("ERROR: Minimum Horizontal Offset is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox8.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox16.Text))
                this.MaxHorizontalOffset = Conversions.ToDecimal(this.TextBox16.Text);
            else
            {
                Interaction.MsgBox("ERROR: Maximum Horizontal Offset is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox16.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox15.Text))
                this.MinShingleThickness = Conversions.ToDecimal(this.TextBox15.Text);
            else
            {
                Interaction.MsgBox("ERROR: Minimum Shingle Thickness is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox15.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox14.Text))
                this.MaxShingleThickness = Conversions.ToDecimal(this.TextBox14.Text);
            else
            {
                Interaction.MsgBox("ERROR: Maximum Shingle Thickness is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox14.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox11.Text))
                this.ShinglePitch = Conversions.ToDecimal(this.TextBox11.Text);
            else
            {
                Interaction.MsgBox("ERROR: Shingle Pitch is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox11.Focus();
            }
            if (Versioned.IsNumeric(this.TextBox17.Text))
                this.SubstrateThickness = Conversions.ToDecimal(this.TextBox17.Text);
            else
            {
                Interaction.MsgBox("ERROR: Substrate Thickness is not numeric.", MsgBoxStyle.OkOnly);
                this.ErrorFlag = true;
                this.TextBox17.Focus();
            }
            // Nothing is written unless every box parsed as a number.
            if (!this.ErrorFlag)
            {
                this.Notes.Text = "";
                // Asks before replacing an existing file. AddExtension with DefaultExt appends
                // .SCAD when the typed name has no extension.
                this.SaveFileDialog1.OverwritePrompt = true;
                this.SaveFileDialog1.FileName = "*.SCAD";
                this.SaveFileDialog1.Filter = "OpenSCAD File | *.SCAD |All Files| *.*";
                this.SaveFileDialog1.DefaultExt = "SCAD";
                this.SaveFileDialog1.AddExtension = true;
                // Cancelling the dialog writes nothing and leaves Notes empty.
                if (this.SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.OFID = this.SaveFileDialog1.FileName;
                    // File number 1 is a VB runtime handle, and Output mode creates or truncates
                    // the file. The finally below closes it even if a write throws, so later loads
                    // and saves can reuse number 1.
                    FileSystem.FileOpen(1, this.OFID, OpenMode.Output);
                    try
                    {
                        // The header records every parameter as an OpenSCAD // comment, so the
                        // output file shows the settings it was built from.
                        FileSystem.PrintLine(1, "//Processing Shingles " + Conversions.ToString(DateAndTime.Today) + " " + Conversions.ToString(DateAndTime.TimeOfDay));
                        FileSystem.PrintLine(1, "//");
                        FileSystem.PrintLine(1, "//Shingle Plate Width = " + Conversions.ToString(this.ShingleRowWidth));
                        FileSystem.PrintLine(1, "//Number of Rows = " + Conversions.ToString(this.RowsNeeded));
                        FileSystem.PrintLine(1, "//Substrate Thickness = " + Conversions.ToString(this.SubstrateThickness));
                        FileSystem.PrintLine(1, "//Minimum Shingle Width = " + Conversions.ToString(this.MinShingleWidth));
                        FileSystem.PrintLine(1, "//Maximum Shingle Width = " + Conversions.ToString(this.MaxShingleWidth));
                        FileSystem.PrintLine(1, "//Minimum Shingle Length = " + Conversions.ToString(this.MinShingleLength));
                        FileSystem.PrintLine(1, "//Maximum Shingle Length = " + Conversions.ToString(this.MaxShingleLength));
                        FileSystem.PrintLine(1, "//Minimum Shingle Thickness = " + Conversions.ToString(this.MinShingleThickness));
                        FileSystem.PrintLine(1, "//Maximum Shingle Thickness = " + Conversions.ToString(this.MaxShingleThickness));
                        FileSystem.PrintLine(1, "//Vertical Offset = " + Conversions.ToString(this.VerticalOffset));
                        FileSystem.PrintLine(1, "//Minimum Horizontal Offset  = " + Conversions.ToString(this.MinHorizontalOffset));
                        FileSystem.PrintLine(1, "//Maximum Horizontal Offset = " + Conversions.ToString(this.MaxHorizontalOffset));
                        FileSystem.PrintLine(1, "//Shingle Pitch = " + Conversions.ToString(this.ShinglePitch));
                        // Writes the boolean state of the ragged-right box in its text form.
                        FileSystem.PrintLine(1, "//Shingles Ragged Right Check Status = " + Conversions.ToString(this.CheckBox1.Checked));
                        FileSystem.PrintLine(1, "//");
                        // Starts one vertical offset below the first row, so the increment at the
                        // top of the loop places row 1 at MaxShingleLength. The defaults give 6.90
                        // − 5.00 = 1.90, and the rows then fall at 6.90, 11.90 and so on up to
                        // 41.90 for row 8.
                        this.RowYOffset = this.MaxShingleLength - this.VerticalOffset;
                        this.SubstrateWidth = this.ShingleRowWidth;
                        // Computed through double division: 6.90 / 2 = 3.45.
                        this.SubstrateOffset = new decimal(Conversions.ToDouble(this.MaxShingleLength) / 2.0);
                        FileSystem.PrintLine(1, "translate([0, " + Conversions.ToString(this.SubstrateOffset) + ", 0])");
                        // Substrate depth is VerticalOffset × (rows − 1) + MaxShingleLength / 2.
                        // The defaults give 35 + 3.45 = 38.45, so with the 3.45 translate the slab
                        // spans Y 3.45 to 41.90 and ends exactly at the last row's Y, with its
                        // thickness along Z.
                        FileSystem.PrintLine(1, "{cube([" + Conversions.ToString(this.SubstrateWidth) + ", " + Conversions.ToString(Conversions.ToDouble(this.VerticalOffset * checked(this.RowsNeeded - 1)) + Conversions.ToDouble(this.MaxShingleLength) / 2.0) + ", " + Conversions.ToString(this.SubstrateThickness) + "]);}");
                        FileSystem.PrintLine(1, "");
                        // Rows are numbered from 1 to RowsNeeded. A row count of zero or less
                        // skips the loop and leaves only the header and the substrate in the file.
                        for (this.I = 1; this.I <= this.RowsNeeded; this.I = checked(this.I + 1))
                        {
                            // Moved up before anything in the row is written, so the row comment
                            // and every translate below use the new Y.
                            this.RowYOffset += this.VerticalOffset;
                            FileSystem.PrintLine(1, "");
                            FileSystem.PrintLine(1, "");
                            FileSystem.PrintLine(1, "");
                            // Row and Y markers are written as comments so individual rows can be
                            // found in the output.
                            FileSystem.PrintLine(1, "//Row Number " + Conversions.ToString(this.I));
                            FileSystem.PrintLine(1, "//  RowYOffset = " + Conversions.ToString(this.RowYOffset));
                            // Each row starts at X = 0 with its position counters cleared.
                            this.LeftEdge = 0M;
                            this.ShingleOrdinalePosition = 0;
                            this.ShingleCountInRow = 0;
                            // Shingles are added while the left edge is short of the plate width.
                            // The edge advances by width plus horizontal gap, so the loop depends
                            // on that sum being positive.
                            while (decimal.Compare(this.LeftEdge, this.ShingleRowWidth) < 0)
                            {
                                this.ShingleOrdinalePosition = checked(this.ShingleOrdinalePosition + 1);
                                this.ShingleCountInRow = checked(this.ShingleCountInRow + 1);
                                // Each dimension is min + Rnd() × (max − min), computed in single
                                // precision with Rnd() in [0, 1) and then converted to decimal.
                                // For example, widths 2.00–3.50 with Rnd 0.4 give 2.00 + 0.4 ×
                                // 1.50 = 2.60. When min equals max, as with the default thickness
                                // 0.20, the value stays fixed.
                                this.ThisWidth = new decimal(Conversions.ToSingle(this.MinShingleWidth) + VBMath.Rnd() * Conversions.ToSingle(this.MaxShingleWidth - this.MinShingleWidth));
                                this.ThisLength = new decimal(Conversions.ToSingle(this.MinShingleLength) + VBMath.Rnd() * Conversions.ToSingle(this.MaxShingleLength - this.MinShingleLength));
                                this.ThisThickness = new decimal(Conversions.ToSingle(this.MinShingleThickness) + VBMath.Rnd() * Conversions.ToSingle(this.MaxShingleThickness - this.MinShingleThickness));
                                this.ThisHorizontalOffset = new decimal(Conversions.ToSingle(this.MinHorizontalOffset) + VBMath.Rnd() * Conversions.ToSingle(this.MaxHorizontalOffset - this.MinHorizontalOffset));
                                // The first shingle of every row is rescaled to between 20% and
                                // 100% of its drawn width, as 0.8 × Rnd × w + 0.2 × w. For w =
                                // 3.00 and Rnd 0.5 that is 1.20 + 0.60 = 1.80.
                                if (this.ShingleOrdinalePosition == 1)
                                    this.ThisWidth = new decimal(VBMath.Rnd() * 0.8 * Conversions.ToDouble(this.ThisWidth) + Conversions.ToDouble(this.ThisWidth) * 0.2);
                                // Parity comes from the row number, not from the shingle position,
                                // so it stays the same for the whole row.
                                this.ShingleOddOrEven = Conversions.ToInteger(this.OddOrEven(this.I));
                                // On even rows the first shingle is halved again, so the 1.80
                                // example becomes 0.90; odd rows keep the 1.80.
                                if (this.ShingleOddOrEven == 0 & this.ShingleCountInRow == 1)
                                    this.ThisWidth = new decimal(Conversions.ToDouble(this.ThisWidth) / 2.0);
                                FileSystem.PrintLine(1, "");
                                // A shingle that would cross the plate width is trimmed to end
                                // exactly at it, unless ragged right is ticked. For example, a
                                // left edge of 98.50 with width 3.00 is cut to 1.50; when the box
                                // is ticked, the full 3.00 is written and it overhangs.
                                if (decimal.Compare(this.LeftEdge + this.ThisWidth, this.ShingleRowWidth) > 0)
                                {
                                    if (!this.CheckBox1.Checked)
                                        this.ThisWidth = this.ShingleRowWidth - this.LeftEdge;
                                }
                                // Shingles sit at three quarters of the substrate thickness (0.60
                                // × 0.75 = 0.45), so their base lies inside the slab.
                                FileSystem.PrintLine(1, "translate([" + Conversions.ToString(this.LeftEdge) + ", " + Conversions.ToString(this.RowYOffset) + ", " + Conversions.ToString(Conversions.ToDouble(this.SubstrateThickness) * 0.75) + "])");
                                // Rotating about X by 90° − pitch (default 83°) turns the cube's Z
                                // length toward −Y while it rises at the pitch angle. A length of
                                // 6.90 reaches about 6.85 down in Y and 0.84 up in Z.
                                FileSystem.PrintLine(1, "rotate([" + Conversions.ToString(90m - this.ShinglePitch) + ",0,0])");
                                // The cube size is given as X width, Y thickness and Z length,
                                // which is the orientation the rotation above expects.
                                FileSystem.PrintLine(1, "   {cube([" + Conversions.ToString(this.ThisWidth) + ", " + Conversions.ToString(this.ThisThickness) + ", " + Conversions.ToString(this.ThisLength) + "]);}");
                                // The gap is added after the shingle, so the next one starts at
                                // the old edge plus width plus horizontal offset; for example, 0 +
                                // 1.80 + 0.30 puts it at 2.10.
                                this.LeftEdge = this.LeftEdge + this.ThisWidth + this.ThisHorizontalOffset;
                                // Counts shingles across all rows for the summary shown in Notes.
                                this.ShingleCount = checked(this.ShingleCount + 1);
                            }
                        }
                    }
                    finally
                    {
                        // Closing handle 1 here releases it for the save and load handlers, even
                        // when writing failed.
                        FileSystem.FileClose(1);
                    }
                    // Reached only when the dialog was accepted and the file was written.
                    this.Notes.Text = this.Notes.Text + this.crlf + "Shingle Count = " + Conversions.ToString(this.ShingleCount);
                    this.Notes.Text = this.Notes.Text + this.crlf + "Process completed";
                }
            }
            else
            {
                // Notes was cleared at the start of the click, so this message is the only text it
                // shows.
                this.Notes.Text = this.Notes.Text + "Process Aborted due to data entry errors";
            }
        }

		private void Label11_Click(object sender, EventArgs e)
        {
        }

        private void Label7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same preview as TextBox2_Changed, raised when the vertical offset changes.
        /// </summary>
        private void TextBox7_Changed(object sender, EventArgs e)
        {
            // During InitializeComponent, TextBox7 is filled after TextBox2 and TextBox5, so this
            // is the first handler to find all three boxes filled, and it writes the start-up
            // preview of 41.90.
            if (Operators.CompareString(this.TextBox2.Text, "", false) != 0 & Operators.CompareString(this.TextBox5.Text, "", false) != 0 & Operators.CompareString(this.TextBox7.Text, "", false) != 0)
            {
				// A bad value in any of the three boxes is reported as the vertical offset, and
				// focus returns to TextBox7.
				if (Versioned.IsNumeric(this.TextBox5.Text) & Versioned.IsNumeric(this.TextBox2.Text) & Versioned.IsNumeric(this.TextBox7.Text))
					this.Notes.Text = "Shingle Plate Height will be " + Conversions.ToString((Conversions.ToDecimal(this.TextBox2.Text) - 1m) * Conversions.ToDecimal(this.TextBox7.Text) + Conversions.ToDecimal(this.TextBox5.Text));
				else
				{
					Interaction.MsgBox("ERROR: Vertical Offset value is not numeric", MsgBoxStyle.OkOnly);
					this.TextBox7.Focus();
				}
			}
		}

		/// <summary>
		/// Puts back the designer defaults in every parameter box and unticks ragged right.
		/// Whichever preview box changes last recomputes the height from the restored values
		/// (41.90); a box already holding its default raises no TextChanged.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
        {
            this.TextBox1.Text = "100";
            this.TextBox2.Text = "8";
            this.TextBox17.Text = "0.60";
            this.TextBox7.Text = "5.00";
            this.TextBox8.Text = "0.20";
            this.TextBox16.Text = "0.50";
            this.TextBox4.Text = "2.00";
            this.TextBox3.Text = "3.50";
            this.TextBox10.Text = "3.00";
            this.TextBox6.Text = "6.25";
            this.TextBox5.Text = "6.90";
            this.TextBox9.Text = "6.75";
            this.TextBox15.Text = "0.20";
            this.TextBox14.Text = "0.20";
            this.TextBox13.Text = "0.20";
            this.TextBox11.Text = "7";
            this.TextBox12.Text = "1";
            this.CheckBox1.Checked = false;
        }

        private void Label23_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same preview again, raised when the maximum shingle length changes. A bad value in any
        /// of the three boxes is reported as the maximum length, and focus returns to TextBox5.
        /// </summary>
        private void TextBox5_Changed(object sender, EventArgs e)
        {
            // During start-up, TextBox7 is still empty when TextBox5 receives its text, so this
            // guard skips that first call.
            if (Operators.CompareString(this.TextBox2.Text, "", false) != 0 & Operators.CompareString(this.TextBox5.Text, "", false) != 0 & Operators.CompareString(this.TextBox7.Text, "", false) != 0)
            {
				if (Versioned.IsNumeric(this.TextBox5.Text) & Versioned.IsNumeric(this.TextBox2.Text) & Versioned.IsNumeric(this.TextBox7.Text))
					this.Notes.Text = "Shingle Plate Height will be " + Conversions.ToString((Conversions.ToDecimal(this.TextBox2.Text) - 1m) * Conversions.ToDecimal(this.TextBox7.Text) + Conversions.ToDecimal(this.TextBox5.Text));
				else
				{
					Interaction.MsgBox("ERROR: Maximum Shingle Length value is not numeric", MsgBoxStyle.OkOnly);
					this.TextBox5.Focus();
				}
			}
		}

		private void TextBox14_TextChanged(object sender, EventArgs e)
        {
        }

        private void TextBox13_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts the version text into Label11 and recomputes the height preview from the current
        /// box contents.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Label11.Text = this.version;
            // No empty-text guard is needed here, because IsNumeric is false for empty text, and
            // the non-short-circuit & still evaluates all three checks.
            if (Versioned.IsNumeric(this.TextBox5.Text) & Versioned.IsNumeric(this.TextBox2.Text) & Versioned.IsNumeric(this.TextBox7.Text))
                this.Notes.Text = "Shingle Plate Height will be " + Conversions.ToString((Conversions.ToDecimal(this.TextBox2.Text) - 1m) * Conversions.ToDecimal(this.TextBox7.Text) + Conversions.ToDecimal(this.TextBox5.Text));
        }

        private void TextBox15_TextChanged(object sender, EventArgs e)
        {
        }

        private void TextBox6_TextChanged(object sender, EventArgs e)
        {
        }

        private void Label16_Click(object sender, EventArgs e)
        {
        }

        private void TextBox8_TextChanged(object sender, EventArgs e)
        {
        }

        private void TextBox11_TextChanged(object sender, EventArgs e)
        {
        }

        private void Label21_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads a file of Name|value lines and copies each value into the top-level TextBox or
        /// CheckBox whose Name matches exactly. Lines for names that match no control change
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Button1_Click_1(object sender, EventArgs e)
        {
            string line = "";
            string controlName = "";
            string value = "";
            int barPosition;
            this.OpenFileDialog1.FileName = "*.CFG";
            this.OpenFileDialog1.Filter = "Configuration File | *.CFG |All Files| *.*";
            this.OpenFileDialog1.DefaultExt = "CFG";
            this.OpenFileDialog1.AddExtension = true;
            // Whether anything loads depends on the FileExists test below rather than on the
            // dialog result; after a cancel, FileName still holds the preset pattern.
            this.OpenFileDialog1.ShowDialog();
            this.OFID = this.OpenFileDialog1.FileName;
            if (My.MyProject.Computer.FileSystem.FileExists(this.OFID))
            {
                // Input mode on file number 1. The finally closes the file even if reading a line
                // throws.
                FileSystem.FileOpen(1, this.OFID, OpenMode.Input);
                try
                {
                    while (!FileSystem.EOF(1))
                    {
                        // Input reads one delimited field rather than a whole line, so a comma
                        // inside a value splits that value across two reads.
                        FileSystem.Input(1, ref line);
                        // InStr returns the 1-based position of the first bar, or 0 when the line
                        // has none.
                        barPosition = Strings.InStr(line, "|", CompareMethod.Binary);
                        if (barPosition > 0)
                        {
                            // controlName is the text before the first |, and value is up to 999
                            // characters after it.
                            controlName = Strings.Mid(line, 1, checked(barPosition - 1));
                            value = Strings.Mid(line, checked(barPosition + 1), 999);
                        }
                        else
                            Interaction.MsgBox("Illegal Configuration Input Line " + line + ".", MsgBoxStyle.OkOnly);
                        // Only names starting with TextBox are compared against the text boxes,
                        // and the comparison is exact and case-sensitive. Notes can never be
                        // matched because its name lacks that prefix.
                        if (Operators.CompareString(Strings.Mid(controlName, 1, 7), "TextBox", false) == 0)
                        {
                            foreach (TextBox textBox in this.Controls.OfType<TextBox>())
                            {
                                if (Operators.CompareString(textBox.Name, controlName, false) == 0)
                                    textBox.Text = value;
                            }
                        }
                        // Check boxes accept only the exact words Checked or Unchecked; any other
                        // value leaves the box as it was.
                        if (Operators.CompareString(Strings.Mid(controlName, 1, 8), "CheckBox", false) == 0)
                        {
                            foreach (CheckBox checkBox in this.Controls.OfType<CheckBox>())
                            {
                                if (Operators.CompareString(checkBox.Name, controlName, false) == 0)
                                {
                                    if (Operators.CompareString(value, "Checked", false) == 0)
                                        checkBox.Checked = true;
                                    if (Operators.CompareString(value, "Unchecked", false) == 0)
                                        checkBox.Checked = false;
                                }
                            }
                        }
                        // Rewritten after every line, so the message appears as soon as any line
                        // is read, even one with an unmatched name.
                        this.Notes.Text = "Parameters Reloaded";
                    }
                }
                finally
                {
                    FileSystem.FileClose(1);
                }
            }
        }

		private void TextBox4_TextChanged(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Writes one Name|value line per top-level text box except Notes, then one line per check
		/// box, both in Controls order. This is the format the load handler parses back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void Button3_Click_1(object sender, EventArgs e)
        {
            // No overwrite prompt is shown, so picking an existing file replaces its contents.
            this.SaveFileDialog1.OverwritePrompt = false;
            this.SaveFileDialog1.FileName = "*.cfg";
            this.SaveFileDialog1.Filter = "Configuration File | *.CFG |All Files| *.*";
            this.SaveFileDialog1.DefaultExt = "CFG";
            this.SaveFileDialog1.AddExtension = true;
            if (this.SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.OFID = this.SaveFileDialog1.FileName;
                // Output mode on file number 1 creates the file or truncates an existing one.
                FileSystem.FileOpen(1, this.OFID, OpenMode.Output);
                this.Notes.Text = "";
                foreach (TextBox textBox in this.Controls.OfType<TextBox>())
                {
                    if (Operators.CompareString(textBox.Name, "Notes", false) != 0)
                    {
                        string value = textBox.Text;
                        // An empty box is written as the word NULL.
                        if (Strings.Len(value) == 0)
                            value = "NULL";
                        FileSystem.PrintLine(1, textBox.Name + "|" + value);
                    }
                }
                foreach (CheckBox checkBox in this.Controls.OfType<CheckBox>())
                {
                    // Check boxes are stored as the words Checked or Unchecked, which are the only
                    // two values the loader recognises.
                    string value = !checkBox.Checked ? "Unchecked" : "Checked";
                    FileSystem.PrintLine(1, checkBox.Name + "|" + value);
                }
                // Reports the full path that was written.
                this.Notes.Text = "Parameters Saved to " + this.OFID;
                FileSystem.FileClose(1);
            }
        }
	}
}
