using System.Drawing;
using System.Windows.Forms;

namespace CrosshairApp
{
    partial class Form1
    {
        private TrackBar sliderSize;
        private TrackBar sliderLineThickness;
        private Button btnChangeColor;
        private Button btnToggleCrosshair;
        private ComboBox comboBoxShape;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            sliderSize = new TrackBar();
            sliderLineThickness = new TrackBar();
            btnChangeColor = new Button();
            btnToggleCrosshair = new Button();
            comboBoxShape = new ComboBox();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            textBox4 = new TextBox();
            ((System.ComponentModel.ISupportInitialize)sliderSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sliderLineThickness).BeginInit();
            SuspendLayout();
            // 
            // sliderSize
            // 
            sliderSize.Location = new Point(12, 43);
            sliderSize.Maximum = 100;
            sliderSize.Minimum = 5;
            sliderSize.Name = "sliderSize";
            sliderSize.Size = new Size(200, 45);
            sliderSize.TabIndex = 0;
            sliderSize.TickFrequency = 5;
            sliderSize.Value = 14;
            sliderSize.Scroll += sliderSize_Scroll;
            sliderSize.ValueChanged += sliderSize_ValueChanged;
            // 
            // sliderLineThickness
            // 
            sliderLineThickness.Location = new Point(12, 121);
            sliderLineThickness.Maximum = 15;
            sliderLineThickness.Minimum = 1;
            sliderLineThickness.Name = "sliderLineThickness";
            sliderLineThickness.Size = new Size(200, 45);
            sliderLineThickness.TabIndex = 1;
            sliderLineThickness.Value = 3;
            sliderLineThickness.Scroll += sliderLineThickness_Scroll;
            sliderLineThickness.ValueChanged += sliderLineThickness_ValueChanged;
            // 
            // btnChangeColor
            // 
            btnChangeColor.FlatStyle = FlatStyle.Flat;
            btnChangeColor.Location = new Point(271, 102);
            btnChangeColor.Name = "btnChangeColor";
            btnChangeColor.Size = new Size(150, 30);
            btnChangeColor.TabIndex = 2;
            btnChangeColor.Text = "Change Color";
            btnChangeColor.Click += btnChangeColor_Click;
            // 
            // btnToggleCrosshair
            // 
            btnToggleCrosshair.BackgroundImageLayout = ImageLayout.Center;
            btnToggleCrosshair.FlatStyle = FlatStyle.Flat;
            btnToggleCrosshair.Location = new Point(271, 43);
            btnToggleCrosshair.Name = "btnToggleCrosshair";
            btnToggleCrosshair.Size = new Size(150, 30);
            btnToggleCrosshair.TabIndex = 3;
            btnToggleCrosshair.Text = "Crosshair Aus";
            btnToggleCrosshair.Click += btnToggleCrosshair_Click;
            // 
            // comboBoxShape
            // 
            comboBoxShape.BackColor = Color.Gray;
            comboBoxShape.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxShape.Items.AddRange(new object[] { "Dot", "Plus", "Cross" });
            comboBoxShape.Location = new Point(12, 212);
            comboBoxShape.Name = "comboBoxShape";
            comboBoxShape.Size = new Size(150, 21);
            comboBoxShape.TabIndex = 4;
            comboBoxShape.SelectedIndexChanged += comboBoxShape_SelectedIndexChanged;
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.Gray;
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Cursor = Cursors.Default;
            textBox1.Font = new Font("Sans Serif Collection", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox1.HideSelection = false;
            textBox1.Location = new Point(12, 3);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ShortcutsEnabled = false;
            textBox1.Size = new Size(100, 34);
            textBox1.TabIndex = 5;
            textBox1.Text = "Größe";
            // 
            // textBox2
            // 
            textBox2.BackColor = Color.Gray;
            textBox2.BorderStyle = BorderStyle.None;
            textBox2.Cursor = Cursors.Default;
            textBox2.Font = new Font("Sans Serif Collection", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox2.HideSelection = false;
            textBox2.Location = new Point(12, 81);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.ShortcutsEnabled = false;
            textBox2.Size = new Size(100, 34);
            textBox2.TabIndex = 6;
            textBox2.Text = "Breite";
            // 
            // textBox3
            // 
            textBox3.BackColor = Color.Gray;
            textBox3.BorderStyle = BorderStyle.None;
            textBox3.Cursor = Cursors.Default;
            textBox3.Font = new Font("Sans Serif Collection", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox3.HideSelection = false;
            textBox3.Location = new Point(12, 172);
            textBox3.Multiline = true;
            textBox3.Name = "textBox3";
            textBox3.ShortcutsEnabled = false;
            textBox3.Size = new Size(100, 34);
            textBox3.TabIndex = 7;
            textBox3.Text = "Crosshair";
            // 
            // textBox4
            // 
            textBox4.BackColor = Color.Gray;
            textBox4.BorderStyle = BorderStyle.None;
            textBox4.Cursor = Cursors.Default;
            textBox4.Font = new Font("Sans Serif Collection", 5.999999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox4.HideSelection = false;
            textBox4.Location = new Point(2, 282);
            textBox4.Multiline = true;
            textBox4.Name = "textBox4";
            textBox4.ShortcutsEnabled = false;
            textBox4.Size = new Size(92, 35);
            textBox4.TabIndex = 8;
            textBox4.Text = "Maid by EvviRix";
            // 
            // Form1
            // 
            BackColor = Color.Gray;
            ClientSize = new Size(433, 300);
            Controls.Add(textBox4);
            Controls.Add(textBox3);
            Controls.Add(textBox2);
            Controls.Add(textBox1);
            Controls.Add(sliderSize);
            Controls.Add(sliderLineThickness);
            Controls.Add(btnChangeColor);
            Controls.Add(btnToggleCrosshair);
            Controls.Add(comboBoxShape);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            Text = "Crosshair Control Panel";
            Load += Form1_Load;
            ((System.ComponentModel.ISupportInitialize)sliderSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)sliderLineThickness).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
