// SKELETON: generated placeholder, to be replaced by the real class.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    public partial class PrintForm : Form
    {
        public dynamic B1;
        public dynamic B2;
        public dynamic B3;
        public dynamic B4;
        public dynamic COUNT_No_of_Printed_Cell;
        public dynamic Current_Setting_Page_Width;
        public dynamic Current_setting;
        public dynamic FindWindowByCaption;
        public dynamic InitializeComponent;
        public dynamic MySide1;
        public dynamic MySide2;
        public dynamic MySide3;
        public dynamic MySide4;
        public dynamic Mycard_orentation;
        public dynamic No_of_Cells_per_Page;
        public dynamic Orignal_Card_Size;
        public dynamic Requird_pages;
        public dynamic SendMessage;
        public dynamic ThePrintDocument;
        public dynamic WM_CLOSE;
        public dynamic _Binding_Data_Table;
        public dynamic _Cell_Horizontal_Margin;
        public dynamic _Cell_Vertical_Margin;
        public dynamic _Current_Setting_Bottom_Margin;
        public dynamic _Current_Setting_Left_Margin;
        public dynamic _Current_Setting_Page_Height;
        public dynamic _Current_Setting_Right_Margin;
        public dynamic _Current_Setting_Top_Margin;
        public dynamic _Fit_Pictur_to_Frame;
        public Button button2;
        public CheckBox checkBox1;
        public CheckBox checkBox2;
        public CheckBox checkBox3;
        public ComboBox comboBox1;
        public ComboBox comboBox3;
        public GroupBox groupBox6;
        public ListBox listBox1;
        public NumericUpDown numericUpDown1;
        public NumericUpDown numericUpDown2;
        public NumericUpDown numericUpDown3;
        public NumericUpDown numericUpDown4;
        public NumericUpDown numericUpDown5;
        public NumericUpDown numericUpDown6;
        public dynamic page;
        public TextBox textBox1;
        public TextBox textBox2;
        public TextBox textBox3;
        public TextBox textBox4;
        public TextBox textBox5;
        public TextBox textBox6;
        public TextBox textBox7;
        public TextBox textBox8;
        public TextBox textBox9;
    }
}
