namespace SmokeControl
{
    partial class FormSmokeControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.工程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建系统NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制系统CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除系统DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.计算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部计算AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.输出Word计算书WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.输出Excel计算书EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.treeView = new System.Windows.Forms.TreeView();
            this.menuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重命名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStripMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.menuStripTree.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.工程ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.计算ToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1484, 25);
            this.menuStripMain.TabIndex = 0;
            // 
            // 工程ToolStripMenuItem
            // 
            this.工程ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripMenuItem,
            this.打开ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.另存为ToolStripMenuItem,
            this.toolStripSeparator2,
            this.退出ToolStripMenuItem});
            this.工程ToolStripMenuItem.Name = "工程ToolStripMenuItem";
            this.工程ToolStripMenuItem.Text = "工程(&P)";
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.新建ToolStripMenuItem.Text = "新建";
            this.新建ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.打开ToolStripMenuItem.Text = "打开";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 另存为ToolStripMenuItem
            // 
            this.另存为ToolStripMenuItem.Name = "另存为ToolStripMenuItem";
            this.另存为ToolStripMenuItem.Text = "另存为";
            this.另存为ToolStripMenuItem.Click += new System.EventHandler(this.另存为ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建系统NToolStripMenuItem,
            this.复制系统CToolStripMenuItem,
            this.删除系统DToolStripMenuItem});
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Text = "编辑(&E)";
            // 
            // 新建系统NToolStripMenuItem
            // 
            this.新建系统NToolStripMenuItem.Name = "新建系统NToolStripMenuItem";
            this.新建系统NToolStripMenuItem.Text = "新建系统(&N)";
            this.新建系统NToolStripMenuItem.Click += new System.EventHandler(this.新建系统NToolStripMenuItem_Click);
            // 
            // 复制系统CToolStripMenuItem
            // 
            this.复制系统CToolStripMenuItem.Name = "复制系统CToolStripMenuItem";
            this.复制系统CToolStripMenuItem.Text = "复制系统(&C)";
            this.复制系统CToolStripMenuItem.Click += new System.EventHandler(this.复制系统CToolStripMenuItem_Click);
            // 
            // 删除系统DToolStripMenuItem
            // 
            this.删除系统DToolStripMenuItem.Name = "删除系统DToolStripMenuItem";
            this.删除系统DToolStripMenuItem.Text = "删除系统(&D)";
            this.删除系统DToolStripMenuItem.Click += new System.EventHandler(this.删除系统DToolStripMenuItem_Click);
            // 
            // 计算ToolStripMenuItem
            // 
            this.计算ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全部计算AToolStripMenuItem,
            this.输出Word计算书WToolStripMenuItem,
            this.输出Excel计算书EToolStripMenuItem});
            this.计算ToolStripMenuItem.Name = "计算ToolStripMenuItem";
            this.计算ToolStripMenuItem.Text = "计算(&C)";
            // 
            // 全部计算AToolStripMenuItem
            // 
            this.全部计算AToolStripMenuItem.Name = "全部计算AToolStripMenuItem";
            this.全部计算AToolStripMenuItem.Text = "全部计算(&A)";
            this.全部计算AToolStripMenuItem.Click += new System.EventHandler(this.全部计算AToolStripMenuItem_Click);
            // 
            // 输出Word计算书WToolStripMenuItem
            // 
            this.输出Word计算书WToolStripMenuItem.Name = "输出Word计算书WToolStripMenuItem";
            this.输出Word计算书WToolStripMenuItem.Text = "输出Word计算书(&W)";
            this.输出Word计算书WToolStripMenuItem.Click += new System.EventHandler(this.输出Word计算书WToolStripMenuItem_Click);
            // 
            // 输出Excel计算书EToolStripMenuItem
            // 
            this.输出Excel计算书EToolStripMenuItem.Name = "输出Excel计算书EToolStripMenuItem";
            this.输出Excel计算书EToolStripMenuItem.Text = "输出Excel计算书(&E)";
            this.输出Excel计算书EToolStripMenuItem.Click += new System.EventHandler(this.输出Excel计算书EToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 786);
            this.panel1.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeView);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "工程";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // treeView
            // 
            this.treeView.ContextMenuStrip = this.menuStripTree;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.LabelEdit = false;
            this.treeView.Name = "treeView";
            this.treeView.TabIndex = 0;
            this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            // 
            // menuStripTree
            // 
            this.menuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建系统ToolStripMenuItem,
            this.复制系统ToolStripMenuItem,
            this.删除系统ToolStripMenuItem,
            this.重命名ToolStripMenuItem});
            this.menuStripTree.Name = "menuStripTree";
            // 
            // 新建系统ToolStripMenuItem
            // 
            this.新建系统ToolStripMenuItem.Name = "新建系统ToolStripMenuItem";
            this.新建系统ToolStripMenuItem.Text = "新建系统";
            this.新建系统ToolStripMenuItem.Click += new System.EventHandler(this.新建系统ToolStripMenuItem_Click);
            // 
            // 复制系统ToolStripMenuItem
            // 
            this.复制系统ToolStripMenuItem.Name = "复制系统ToolStripMenuItem";
            this.复制系统ToolStripMenuItem.Text = "复制系统";
            this.复制系统ToolStripMenuItem.Click += new System.EventHandler(this.复制系统ToolStripMenuItem_Click);
            // 
            // 删除系统ToolStripMenuItem
            // 
            this.删除系统ToolStripMenuItem.Name = "删除系统ToolStripMenuItem";
            this.删除系统ToolStripMenuItem.Text = "删除系统";
            this.删除系统ToolStripMenuItem.Click += new System.EventHandler(this.删除系统ToolStripMenuItem_Click);
            // 
            // 重命名ToolStripMenuItem
            // 
            this.重命名ToolStripMenuItem.Name = "重命名ToolStripMenuItem";
            this.重命名ToolStripMenuItem.Text = "重命名";
            this.重命名ToolStripMenuItem.Click += new System.EventHandler(this.重命名ToolStripMenuItem_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(220, 25);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 786);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 0;
            // 
            // FormSmokeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormSmokeControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "防排烟计算";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.menuStripTree.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
