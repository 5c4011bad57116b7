
namespace EllaFen
{
    partial class CommandForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Top = new System.Windows.Forms.Panel();
            this.Button_Reset = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Button_Delete = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Button_Down = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Button_Up = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Button_Add = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Panel_Seperate1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Button_Back = new System.Windows.Forms.Button();
            this.Panel_Seperate2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_Title = new System.Windows.Forms.Panel();
            this.Label_Title = new System.Windows.Forms.Label();
            this.Panel_BackTop = new System.Windows.Forms.Panel();
            this.Panel_BackLeft = new System.Windows.Forms.Panel();
            this.Panel_BackRight = new System.Windows.Forms.Panel();
            this.Panel_BackBottom = new System.Windows.Forms.Panel();
            this.TabControl_Division = new System.Windows.Forms.TabControl();
            this.TabPage_Eye = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Eye = new System.Windows.Forms.FlowLayoutPanel();
            this.TabPage_Skin = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Skin = new System.Windows.Forms.FlowLayoutPanel();
            this.TabPage_Ear = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Ear = new System.Windows.Forms.FlowLayoutPanel();
            this.TabPage_Nose = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Nose = new System.Windows.Forms.FlowLayoutPanel();
            this.TabPage_Throat = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Throat = new System.Windows.Forms.FlowLayoutPanel();
            this.TabPage_End = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_End = new System.Windows.Forms.FlowLayoutPanel();
            this.TabPage_Oral = new System.Windows.Forms.TabPage();
            this.FlowLayoutPanel_Oral = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel_Top.SuspendLayout();
            this.Panel_Seperate1.SuspendLayout();
            this.Panel_Title.SuspendLayout();
            this.TabControl_Division.SuspendLayout();
            this.TabPage_Eye.SuspendLayout();
            this.TabPage_Skin.SuspendLayout();
            this.TabPage_Ear.SuspendLayout();
            this.TabPage_Nose.SuspendLayout();
            this.TabPage_Throat.SuspendLayout();
            this.TabPage_End.SuspendLayout();
            this.TabPage_Oral.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Top
            // 
            this.Panel_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Top.Controls.Add(this.Button_Reset);
            this.Panel_Top.Controls.Add(this.panel8);
            this.Panel_Top.Controls.Add(this.Button_Delete);
            this.Panel_Top.Controls.Add(this.panel6);
            this.Panel_Top.Controls.Add(this.Button_Down);
            this.Panel_Top.Controls.Add(this.panel5);
            this.Panel_Top.Controls.Add(this.Button_Up);
            this.Panel_Top.Controls.Add(this.panel4);
            this.Panel_Top.Controls.Add(this.Button_Add);
            this.Panel_Top.Controls.Add(this.panel3);
            this.Panel_Top.Controls.Add(this.Button_Save);
            this.Panel_Top.Controls.Add(this.Panel_Seperate1);
            this.Panel_Top.Controls.Add(this.Button_Back);
            this.Panel_Top.Controls.Add(this.Panel_Seperate2);
            this.Panel_Top.Controls.Add(this.panel1);
            this.Panel_Top.Controls.Add(this.panel7);
            this.Panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Top.Location = new System.Drawing.Point(0, 0);
            this.Panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_Top.Name = "Panel_Top";
            this.Panel_Top.Size = new System.Drawing.Size(1008, 68);
            this.Panel_Top.TabIndex = 5;
            // 
            // Button_Reset
            // 
            this.Button_Reset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Reset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Reset.BackgroundImage = UseImage.arrows2;
            this.Button_Reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Reset.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Reset.FlatAppearance.BorderSize = 0;
            this.Button_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Reset.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Reset.Location = new System.Drawing.Point(336, 12);
            this.Button_Reset.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Reset.Name = "Button_Reset";
            this.Button_Reset.Size = new System.Drawing.Size(46, 44);
            this.Button_Reset.TabIndex = 26;
            this.Button_Reset.UseVisualStyleBackColor = false;
            this.Button_Reset.Click += new System.EventHandler(this.Button_Reset_Click);
            this.Button_Reset.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Reset.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(331, 12);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(5, 44);
            this.panel8.TabIndex = 33;
            // 
            // Button_Delete
            // 
            this.Button_Delete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Delete.BackgroundImage = UseImage.icon_circle_clear2;
            this.Button_Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Delete.FlatAppearance.BorderSize = 0;
            this.Button_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Delete.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Delete.Location = new System.Drawing.Point(285, 12);
            this.Button_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Delete.Name = "Button_Delete";
            this.Button_Delete.Size = new System.Drawing.Size(46, 44);
            this.Button_Delete.TabIndex = 25;
            this.Button_Delete.UseVisualStyleBackColor = false;
            this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
            this.Button_Delete.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Delete.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(280, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(5, 44);
            this.panel6.TabIndex = 32;
            // 
            // Button_Down
            // 
            this.Button_Down.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Down.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Down.BackgroundImage = UseImage.arrow_down2;
            this.Button_Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Down.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Down.FlatAppearance.BorderSize = 0;
            this.Button_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Down.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Down.Location = new System.Drawing.Point(234, 12);
            this.Button_Down.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Down.Name = "Button_Down";
            this.Button_Down.Size = new System.Drawing.Size(46, 44);
            this.Button_Down.TabIndex = 24;
            this.Button_Down.UseVisualStyleBackColor = false;
            this.Button_Down.Click += new System.EventHandler(this.Button_Down_Click);
            this.Button_Down.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Down.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(229, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 44);
            this.panel5.TabIndex = 31;
            // 
            // Button_Up
            // 
            this.Button_Up.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Up.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Up.BackgroundImage = UseImage.arrow_up2;
            this.Button_Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Up.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Up.FlatAppearance.BorderSize = 0;
            this.Button_Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Up.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Up.Location = new System.Drawing.Point(183, 12);
            this.Button_Up.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Up.Name = "Button_Up";
            this.Button_Up.Size = new System.Drawing.Size(46, 44);
            this.Button_Up.TabIndex = 23;
            this.Button_Up.UseVisualStyleBackColor = false;
            this.Button_Up.Click += new System.EventHandler(this.Button_Up_Click);
            this.Button_Up.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Up.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(178, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 44);
            this.panel4.TabIndex = 30;
            // 
            // Button_Add
            // 
            this.Button_Add.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Add.BackgroundImage = UseImage.EditItem;
            this.Button_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Add.FlatAppearance.BorderSize = 0;
            this.Button_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Add.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Add.Location = new System.Drawing.Point(132, 12);
            this.Button_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Add.Name = "Button_Add";
            this.Button_Add.Size = new System.Drawing.Size(46, 44);
            this.Button_Add.TabIndex = 22;
            this.Button_Add.UseVisualStyleBackColor = false;
            this.Button_Add.Click += new System.EventHandler(this.Button_Add_Click);
            this.Button_Add.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Add.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(127, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 44);
            this.panel3.TabIndex = 29;
            // 
            // Button_Save
            // 
            this.Button_Save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Save.BackgroundImage = UseImage.SaveProfile;
            this.Button_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Save.FlatAppearance.BorderSize = 0;
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Save.Location = new System.Drawing.Point(81, 12);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(46, 44);
            this.Button_Save.TabIndex = 16;
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            this.Button_Save.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Save.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Seperate1
            // 
            this.Panel_Seperate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Seperate1.Controls.Add(this.panel2);
            this.Panel_Seperate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate1.Location = new System.Drawing.Point(71, 12);
            this.Panel_Seperate1.Name = "Panel_Seperate1";
            this.Panel_Seperate1.Size = new System.Drawing.Size(10, 44);
            this.Panel_Seperate1.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 44);
            this.panel2.TabIndex = 7;
            // 
            // Button_Back
            // 
            this.Button_Back.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Button_Back.BackgroundImage = UseImage.Back2;
            this.Button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Back.Dock = System.Windows.Forms.DockStyle.Left;
            this.Button_Back.FlatAppearance.BorderSize = 0;
            this.Button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Back.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Back.Location = new System.Drawing.Point(25, 12);
            this.Button_Back.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Size = new System.Drawing.Size(46, 44);
            this.Button_Back.TabIndex = 4;
            this.Button_Back.UseVisualStyleBackColor = false;
            this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
            this.Button_Back.MouseEnter += new System.EventHandler(this.Button_Back_MouseEnter);
            this.Button_Back.MouseLeave += new System.EventHandler(this.Button_Back_MouseLeave);
            // 
            // Panel_Seperate2
            // 
            this.Panel_Seperate2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_Seperate2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_Seperate2.Location = new System.Drawing.Point(0, 12);
            this.Panel_Seperate2.Name = "Panel_Seperate2";
            this.Panel_Seperate2.Size = new System.Drawing.Size(25, 44);
            this.Panel_Seperate2.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 12);
            this.panel1.TabIndex = 28;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1008, 12);
            this.panel7.TabIndex = 27;
            // 
            // Panel_Title
            // 
            this.Panel_Title.BackColor = System.Drawing.Color.SteelBlue;
            this.Panel_Title.Controls.Add(this.Label_Title);
            this.Panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Title.Location = new System.Drawing.Point(102, 68);
            this.Panel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Title.Name = "Panel_Title";
            this.Panel_Title.Size = new System.Drawing.Size(906, 58);
            this.Panel_Title.TabIndex = 13;
            // 
            // Label_Title
            // 
            this.Label_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Title.Font = new System.Drawing.Font("微軟正黑體", 13.94764F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Location = new System.Drawing.Point(0, 0);
            this.Label_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.Size = new System.Drawing.Size(906, 58);
            this.Label_Title.TabIndex = 1;
            this.Label_Title.Text = "病徵";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Panel_BackTop
            // 
            this.Panel_BackTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(207)))), ((int)(((byte)(243)))));
            this.Panel_BackTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_BackTop.Location = new System.Drawing.Point(102, 126);
            this.Panel_BackTop.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BackTop.Name = "Panel_BackTop";
            this.Panel_BackTop.Size = new System.Drawing.Size(906, 2);
            this.Panel_BackTop.TabIndex = 15;
            this.Panel_BackTop.Click += new System.EventHandler(this.Panel_BackTop_Click);
            // 
            // Panel_BackLeft
            // 
            this.Panel_BackLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_BackLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel_BackLeft.Location = new System.Drawing.Point(0, 68);
            this.Panel_BackLeft.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BackLeft.Name = "Panel_BackLeft";
            this.Panel_BackLeft.Size = new System.Drawing.Size(102, 579);
            this.Panel_BackLeft.TabIndex = 16;
            this.Panel_BackLeft.Click += new System.EventHandler(this.Panel_BackTop_Click);
            // 
            // Panel_BackRight
            // 
            this.Panel_BackRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_BackRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel_BackRight.Location = new System.Drawing.Point(917, 128);
            this.Panel_BackRight.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BackRight.Name = "Panel_BackRight";
            this.Panel_BackRight.Size = new System.Drawing.Size(91, 519);
            this.Panel_BackRight.TabIndex = 17;
            this.Panel_BackRight.Click += new System.EventHandler(this.Panel_BackTop_Click);
            // 
            // Panel_BackBottom
            // 
            this.Panel_BackBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.Panel_BackBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_BackBottom.Location = new System.Drawing.Point(0, 647);
            this.Panel_BackBottom.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Panel_BackBottom.Name = "Panel_BackBottom";
            this.Panel_BackBottom.Size = new System.Drawing.Size(1008, 14);
            this.Panel_BackBottom.TabIndex = 18;
            this.Panel_BackBottom.Click += new System.EventHandler(this.Panel_BackTop_Click);
            // 
            // TabControl_Division
            // 
            this.TabControl_Division.Controls.Add(this.TabPage_Eye);
            this.TabControl_Division.Controls.Add(this.TabPage_Skin);
            this.TabControl_Division.Controls.Add(this.TabPage_Ear);
            this.TabControl_Division.Controls.Add(this.TabPage_Nose);
            this.TabControl_Division.Controls.Add(this.TabPage_Throat);
            this.TabControl_Division.Controls.Add(this.TabPage_End);
            this.TabControl_Division.Controls.Add(this.TabPage_Oral);
            this.TabControl_Division.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl_Division.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TabControl_Division.ItemSize = new System.Drawing.Size(100, 40);
            this.TabControl_Division.Location = new System.Drawing.Point(102, 133);
            this.TabControl_Division.Multiline = true;
            this.TabControl_Division.Name = "TabControl_Division";
            this.TabControl_Division.SelectedIndex = 0;
            this.TabControl_Division.Size = new System.Drawing.Size(815, 514);
            this.TabControl_Division.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl_Division.TabIndex = 23;
            this.TabControl_Division.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl_Division_DrawItem);
            this.TabControl_Division.SelectedIndexChanged += new System.EventHandler(this.TabControl_Division_SelectedIndexChanged);
            // 
            // TabPage_Eye
            // 
            this.TabPage_Eye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Eye.Controls.Add(this.FlowLayoutPanel_Eye);
            this.TabPage_Eye.ForeColor = System.Drawing.Color.White;
            this.TabPage_Eye.Location = new System.Drawing.Point(4, 44);
            this.TabPage_Eye.Name = "TabPage_Eye";
            this.TabPage_Eye.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Eye.Size = new System.Drawing.Size(807, 466);
            this.TabPage_Eye.TabIndex = 0;
            this.TabPage_Eye.Tag = "0";
            this.TabPage_Eye.Text = "眼科";
            // 
            // FlowLayoutPanel_Eye
            // 
            this.FlowLayoutPanel_Eye.AutoScroll = true;
            this.FlowLayoutPanel_Eye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.FlowLayoutPanel_Eye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Eye.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_Eye.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FlowLayoutPanel_Eye.Location = new System.Drawing.Point(3, 3);
            this.FlowLayoutPanel_Eye.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.FlowLayoutPanel_Eye.Name = "FlowLayoutPanel_Eye";
            this.FlowLayoutPanel_Eye.Padding = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.FlowLayoutPanel_Eye.Size = new System.Drawing.Size(801, 460);
            this.FlowLayoutPanel_Eye.TabIndex = 23;
            // 
            // TabPage_Skin
            // 
            this.TabPage_Skin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Skin.Controls.Add(this.FlowLayoutPanel_Skin);
            this.TabPage_Skin.ForeColor = System.Drawing.Color.White;
            this.TabPage_Skin.Location = new System.Drawing.Point(4, 44);
            this.TabPage_Skin.Name = "TabPage_Skin";
            this.TabPage_Skin.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Skin.Size = new System.Drawing.Size(807, 466);
            this.TabPage_Skin.TabIndex = 1;
            this.TabPage_Skin.Tag = "1";
            this.TabPage_Skin.Text = "皮膚科";
            // 
            // FlowLayoutPanel_Skin
            // 
            this.FlowLayoutPanel_Skin.AutoScroll = true;
            this.FlowLayoutPanel_Skin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.FlowLayoutPanel_Skin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Skin.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_Skin.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FlowLayoutPanel_Skin.Location = new System.Drawing.Point(3, 3);
            this.FlowLayoutPanel_Skin.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.FlowLayoutPanel_Skin.Name = "FlowLayoutPanel_Skin";
            this.FlowLayoutPanel_Skin.Padding = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.FlowLayoutPanel_Skin.Size = new System.Drawing.Size(801, 460);
            this.FlowLayoutPanel_Skin.TabIndex = 24;
            // 
            // TabPage_Ear
            // 
            this.TabPage_Ear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Ear.Controls.Add(this.FlowLayoutPanel_Ear);
            this.TabPage_Ear.ForeColor = System.Drawing.Color.White;
            this.TabPage_Ear.Location = new System.Drawing.Point(4, 44);
            this.TabPage_Ear.Name = "TabPage_Ear";
            this.TabPage_Ear.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Ear.Size = new System.Drawing.Size(807, 466);
            this.TabPage_Ear.TabIndex = 2;
            this.TabPage_Ear.Tag = "2";
            this.TabPage_Ear.Text = "耳科";
            // 
            // FlowLayoutPanel_Ear
            // 
            this.FlowLayoutPanel_Ear.AutoScroll = true;
            this.FlowLayoutPanel_Ear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.FlowLayoutPanel_Ear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Ear.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_Ear.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FlowLayoutPanel_Ear.Location = new System.Drawing.Point(3, 3);
            this.FlowLayoutPanel_Ear.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.FlowLayoutPanel_Ear.Name = "FlowLayoutPanel_Ear";
            this.FlowLayoutPanel_Ear.Padding = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.FlowLayoutPanel_Ear.Size = new System.Drawing.Size(801, 460);
            this.FlowLayoutPanel_Ear.TabIndex = 25;
            // 
            // TabPage_Nose
            // 
            this.TabPage_Nose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Nose.Controls.Add(this.FlowLayoutPanel_Nose);
            this.TabPage_Nose.ForeColor = System.Drawing.Color.White;
            this.TabPage_Nose.Location = new System.Drawing.Point(4, 44);
            this.TabPage_Nose.Name = "TabPage_Nose";
            this.TabPage_Nose.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Nose.Size = new System.Drawing.Size(807, 466);
            this.TabPage_Nose.TabIndex = 4;
            this.TabPage_Nose.Tag = "3";
            this.TabPage_Nose.Text = "鼻科";
            // 
            // FlowLayoutPanel_Nose
            // 
            this.FlowLayoutPanel_Nose.AutoScroll = true;
            this.FlowLayoutPanel_Nose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.FlowLayoutPanel_Nose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Nose.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_Nose.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FlowLayoutPanel_Nose.Location = new System.Drawing.Point(3, 3);
            this.FlowLayoutPanel_Nose.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.FlowLayoutPanel_Nose.Name = "FlowLayoutPanel_Nose";
            this.FlowLayoutPanel_Nose.Padding = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.FlowLayoutPanel_Nose.Size = new System.Drawing.Size(801, 460);
            this.FlowLayoutPanel_Nose.TabIndex = 26;
            // 
            // TabPage_Throat
            // 
            this.TabPage_Throat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Throat.Controls.Add(this.FlowLayoutPanel_Throat);
            this.TabPage_Throat.ForeColor = System.Drawing.Color.White;
            this.TabPage_Throat.Location = new System.Drawing.Point(4, 44);
            this.TabPage_Throat.Name = "TabPage_Throat";
            this.TabPage_Throat.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Throat.Size = new System.Drawing.Size(807, 466);
            this.TabPage_Throat.TabIndex = 5;
            this.TabPage_Throat.Tag = "4";
            this.TabPage_Throat.Text = "喉科";
            // 
            // FlowLayoutPanel_Throat
            // 
            this.FlowLayoutPanel_Throat.AutoScroll = true;
            this.FlowLayoutPanel_Throat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.FlowLayoutPanel_Throat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Throat.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_Throat.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FlowLayoutPanel_Throat.Location = new System.Drawing.Point(3, 3);
            this.FlowLayoutPanel_Throat.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.FlowLayoutPanel_Throat.Name = "FlowLayoutPanel_Throat";
            this.FlowLayoutPanel_Throat.Padding = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.FlowLayoutPanel_Throat.Size = new System.Drawing.Size(801, 460);
            this.FlowLayoutPanel_Throat.TabIndex = 26;
            // 
            // TabPage_End
            // 
            this.TabPage_End.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_End.Controls.Add(this.FlowLayoutPanel_End);
            this.TabPage_End.ForeColor = System.Drawing.Color.White;
            this.TabPage_End.Location = new System.Drawing.Point(4, 44);
            this.TabPage_End.Name = "TabPage_End";
            this.TabPage_End.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_End.Size = new System.Drawing.Size(807, 466);
            this.TabPage_End.TabIndex = 6;
            this.TabPage_End.Tag = "5";
            this.TabPage_End.Text = "一般科";
            // 
            // FlowLayoutPanel_End
            // 
            this.FlowLayoutPanel_End.AutoScroll = true;
            this.FlowLayoutPanel_End.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.FlowLayoutPanel_End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_End.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_End.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FlowLayoutPanel_End.Location = new System.Drawing.Point(3, 3);
            this.FlowLayoutPanel_End.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.FlowLayoutPanel_End.Name = "FlowLayoutPanel_End";
            this.FlowLayoutPanel_End.Padding = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.FlowLayoutPanel_End.Size = new System.Drawing.Size(801, 460);
            this.FlowLayoutPanel_End.TabIndex = 26;
            // 
            // TabPage_Oral
            // 
            this.TabPage_Oral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.TabPage_Oral.Controls.Add(this.FlowLayoutPanel_Oral);
            this.TabPage_Oral.Location = new System.Drawing.Point(4, 44);
            this.TabPage_Oral.Name = "TabPage_Oral";
            this.TabPage_Oral.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage_Oral.Size = new System.Drawing.Size(807, 466);
            this.TabPage_Oral.TabIndex = 7;
            this.TabPage_Oral.Tag = "6";
            this.TabPage_Oral.Text = "牙科";
            // 
            // FlowLayoutPanel_Oral
            // 
            this.FlowLayoutPanel_Oral.AutoScroll = true;
            this.FlowLayoutPanel_Oral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.FlowLayoutPanel_Oral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Oral.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel_Oral.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FlowLayoutPanel_Oral.Location = new System.Drawing.Point(3, 3);
            this.FlowLayoutPanel_Oral.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.FlowLayoutPanel_Oral.Name = "FlowLayoutPanel_Oral";
            this.FlowLayoutPanel_Oral.Padding = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.FlowLayoutPanel_Oral.Size = new System.Drawing.Size(801, 460);
            this.FlowLayoutPanel_Oral.TabIndex = 27;
            // 
            // CommandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(32)))), ((int)(((byte)(43)))));
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.Panel_BackRight);
            this.Controls.Add(this.Panel_BackTop);
            this.Controls.Add(this.Panel_Title);
            this.Controls.Add(this.Panel_BackLeft);
            this.Controls.Add(this.Panel_Top);
            this.Controls.Add(this.Panel_BackBottom);
            this.Controls.Add(this.TabControl_Division);
            this.Name = "CommandForm";
            this.Text = "CommandForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CommandForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommandForm_FormClosed);
            this.Panel_Top.ResumeLayout(false);
            this.Panel_Seperate1.ResumeLayout(false);
            this.Panel_Title.ResumeLayout(false);
            this.TabControl_Division.ResumeLayout(false);
            this.TabPage_Eye.ResumeLayout(false);
            this.TabPage_Skin.ResumeLayout(false);
            this.TabPage_Ear.ResumeLayout(false);
            this.TabPage_Nose.ResumeLayout(false);
            this.TabPage_Throat.ResumeLayout(false);
            this.TabPage_End.ResumeLayout(false);
            this.TabPage_Oral.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Panel_Top;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        private System.Windows.Forms.Panel Panel_Title;
        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Panel Panel_BackTop;
        private System.Windows.Forms.Panel Panel_BackLeft;
        private System.Windows.Forms.Panel Panel_BackRight;
        private System.Windows.Forms.Panel Panel_BackBottom;
        private System.Windows.Forms.Button Button_Reset;
        private System.Windows.Forms.Button Button_Delete;
        private System.Windows.Forms.Button Button_Down;
        private System.Windows.Forms.Button Button_Up;
        private System.Windows.Forms.Button Button_Add;
        private System.Windows.Forms.Panel Panel_Seperate2;
        private System.Windows.Forms.Panel Panel_Seperate1;
        private System.Windows.Forms.TabControl TabControl_Division;
        private System.Windows.Forms.TabPage TabPage_Eye;
        private System.Windows.Forms.TabPage TabPage_Skin;
        private System.Windows.Forms.TabPage TabPage_Ear;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Eye;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Skin;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Ear;
        private System.Windows.Forms.TabPage TabPage_Nose;
        private System.Windows.Forms.TabPage TabPage_Throat;
        private System.Windows.Forms.TabPage TabPage_End;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Nose;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Throat;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_End;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage TabPage_Oral;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Oral;
    }
}
