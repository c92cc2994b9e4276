namespace Utils
{
    partial class Ne_TraceWindow
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ne_TraceWindow));
            this.tabControl_Trace = new System.Windows.Forms.TabControl();
            this.tabAll = new System.Windows.Forms.TabPage();
            this.dataGridView_All = new System.Windows.Forms.DataGridView();
            this.tabError = new System.Windows.Forms.TabPage();
            this.dataGridView_Error = new System.Windows.Forms.DataGridView();
            this.tabWarning = new System.Windows.Forms.TabPage();
            this.dataGridView_Warning = new System.Windows.Forms.DataGridView();
            this.tabNormal = new System.Windows.Forms.TabPage();
            this.dataGridView_Normal = new System.Windows.Forms.DataGridView();
            this.tabHint = new System.Windows.Forms.TabPage();
            this.dataGridView_Hint = new System.Windows.Forms.DataGridView();
            this.tabGrid = new System.Windows.Forms.TabPage();
            this.dataGridView_Grid = new System.Windows.Forms.DataGridView();
            this.tabControl_Trace.SuspendLayout();
            this.tabAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_All)).BeginInit();
            this.tabError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Error)).BeginInit();
            this.tabWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Warning)).BeginInit();
            this.tabNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Normal)).BeginInit();
            this.tabHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hint)).BeginInit();
            this.tabGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_Trace
            // 
            this.tabControl_Trace.Controls.Add(this.tabAll);
            this.tabControl_Trace.Controls.Add(this.tabError);
            this.tabControl_Trace.Controls.Add(this.tabWarning);
            this.tabControl_Trace.Controls.Add(this.tabNormal);
            this.tabControl_Trace.Controls.Add(this.tabHint);
            this.tabControl_Trace.Controls.Add(this.tabGrid);
            this.tabControl_Trace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Trace.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Trace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl_Trace.Name = "tabControl_Trace";
            this.tabControl_Trace.SelectedIndex = 0;
            this.tabControl_Trace.Size = new System.Drawing.Size(784, 462);
            this.tabControl_Trace.TabIndex = 0;
            // 
            // tabAll
            // 
            this.tabAll.AutoScroll = true;
            this.tabAll.Controls.Add(this.dataGridView_All);
            this.tabAll.Location = new System.Drawing.Point(4, 25);
            this.tabAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabAll.Name = "tabAll";
            this.tabAll.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabAll.Size = new System.Drawing.Size(776, 433);
            this.tabAll.TabIndex = 0;
            this.tabAll.Text = "All";
            this.tabAll.UseVisualStyleBackColor = true;
            // 
            // dataGridView_All
            // 
            this.dataGridView_All.AllowUserToOrderColumns = true;
            this.dataGridView_All.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_All.Location = new System.Drawing.Point(3, 4);
            this.dataGridView_All.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_All.Name = "dataGridView_All";
            this.dataGridView_All.RowTemplate.Height = 23;
            this.dataGridView_All.Size = new System.Drawing.Size(770, 425);
            this.dataGridView_All.TabIndex = 0;
            // 
            // tabError
            // 
            this.tabError.AutoScroll = true;
            this.tabError.Controls.Add(this.dataGridView_Error);
            this.tabError.Location = new System.Drawing.Point(4, 22);
            this.tabError.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabError.Name = "tabError";
            this.tabError.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabError.Size = new System.Drawing.Size(776, 723);
            this.tabError.TabIndex = 1;
            this.tabError.Text = "Error";
            this.tabError.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Error
            // 
            this.dataGridView_Error.AllowUserToOrderColumns = true;
            this.dataGridView_Error.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Error.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Error.Location = new System.Drawing.Point(3, 4);
            this.dataGridView_Error.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_Error.Name = "dataGridView_Error";
            this.dataGridView_Error.RowTemplate.Height = 23;
            this.dataGridView_Error.Size = new System.Drawing.Size(770, 715);
            this.dataGridView_Error.TabIndex = 0;
            // 
            // tabWarning
            // 
            this.tabWarning.AutoScroll = true;
            this.tabWarning.Controls.Add(this.dataGridView_Warning);
            this.tabWarning.Location = new System.Drawing.Point(4, 22);
            this.tabWarning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabWarning.Name = "tabWarning";
            this.tabWarning.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabWarning.Size = new System.Drawing.Size(776, 723);
            this.tabWarning.TabIndex = 2;
            this.tabWarning.Text = "Warning";
            this.tabWarning.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Warning
            // 
            this.dataGridView_Warning.AllowUserToOrderColumns = true;
            this.dataGridView_Warning.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Warning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Warning.Location = new System.Drawing.Point(3, 4);
            this.dataGridView_Warning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_Warning.Name = "dataGridView_Warning";
            this.dataGridView_Warning.RowTemplate.Height = 23;
            this.dataGridView_Warning.Size = new System.Drawing.Size(770, 715);
            this.dataGridView_Warning.TabIndex = 0;
            // 
            // tabNormal
            // 
            this.tabNormal.AutoScroll = true;
            this.tabNormal.Controls.Add(this.dataGridView_Normal);
            this.tabNormal.Location = new System.Drawing.Point(4, 22);
            this.tabNormal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabNormal.Name = "tabNormal";
            this.tabNormal.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabNormal.Size = new System.Drawing.Size(776, 723);
            this.tabNormal.TabIndex = 5;
            this.tabNormal.Text = "Normal";
            this.tabNormal.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Normal
            // 
            this.dataGridView_Normal.AllowUserToOrderColumns = true;
            this.dataGridView_Normal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Normal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Normal.Location = new System.Drawing.Point(3, 4);
            this.dataGridView_Normal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_Normal.Name = "dataGridView_Normal";
            this.dataGridView_Normal.RowTemplate.Height = 23;
            this.dataGridView_Normal.Size = new System.Drawing.Size(770, 715);
            this.dataGridView_Normal.TabIndex = 0;
            // 
            // tabHint
            // 
            this.tabHint.AutoScroll = true;
            this.tabHint.Controls.Add(this.dataGridView_Hint);
            this.tabHint.Location = new System.Drawing.Point(4, 22);
            this.tabHint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHint.Name = "tabHint";
            this.tabHint.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHint.Size = new System.Drawing.Size(776, 723);
            this.tabHint.TabIndex = 3;
            this.tabHint.Text = "Hint";
            this.tabHint.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Hint
            // 
            this.dataGridView_Hint.AllowUserToOrderColumns = true;
            this.dataGridView_Hint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Hint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Hint.Location = new System.Drawing.Point(3, 4);
            this.dataGridView_Hint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_Hint.Name = "dataGridView_Hint";
            this.dataGridView_Hint.RowTemplate.Height = 23;
            this.dataGridView_Hint.Size = new System.Drawing.Size(770, 715);
            this.dataGridView_Hint.TabIndex = 0;
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.dataGridView_Grid);
            this.tabGrid.Location = new System.Drawing.Point(4, 22);
            this.tabGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabGrid.Size = new System.Drawing.Size(776, 723);
            this.tabGrid.TabIndex = 4;
            this.tabGrid.Text = "Grid";
            this.tabGrid.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Grid
            // 
            this.dataGridView_Grid.AllowUserToOrderColumns = true;
            this.dataGridView_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Grid.Location = new System.Drawing.Point(3, 4);
            this.dataGridView_Grid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_Grid.Name = "dataGridView_Grid";
            this.dataGridView_Grid.RowTemplate.Height = 23;
            this.dataGridView_Grid.Size = new System.Drawing.Size(770, 715);
            this.dataGridView_Grid.TabIndex = 0;
            // 
            // Ne_TraceWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.tabControl_Trace);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Ne_TraceWindow";
            this.Text = "Ne_TraceWindow";
            this.tabControl_Trace.ResumeLayout(false);
            this.tabAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_All)).EndInit();
            this.tabError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Error)).EndInit();
            this.tabWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Warning)).EndInit();
            this.tabNormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Normal)).EndInit();
            this.tabHint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hint)).EndInit();
            this.tabGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabAll;
        private System.Windows.Forms.TabPage tabError;
        private System.Windows.Forms.TabPage tabWarning;
        private System.Windows.Forms.TabPage tabHint;
        private System.Windows.Forms.TabPage tabGrid;

        private System.Windows.Forms.DataGridView dataGridView_All;
        private System.Windows.Forms.DataGridView dataGridView_Error;
        private System.Windows.Forms.DataGridView dataGridView_Warning;
        private System.Windows.Forms.DataGridView dataGridView_Hint;
        private System.Windows.Forms.DataGridView dataGridView_Grid;
        private System.Windows.Forms.TabPage tabNormal;
        private System.Windows.Forms.DataGridView dataGridView_Normal;
        private System.Windows.Forms.TabControl tabControl_Trace;
    }
}
