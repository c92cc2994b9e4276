/*
 * Designer-backed empty user control: InitializeComponent sets only its name, font-based
 * auto-scaling and a 569 by 150 size, with no child controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace AccountManager.Forms.Controls
{
    public partial class ucDetailtable : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public ucDetailtable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the designer's components container, if one was created, only when called from
        /// Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 컴포넌트 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucDetailtable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucDetailtable";
            this.Size = new System.Drawing.Size(569, 150);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
