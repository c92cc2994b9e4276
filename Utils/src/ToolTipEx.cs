/*
 * ToolTipEx is a DevExpress ToolTipController set up with Verdana fonts, rounded corners, a beak
 * and a shadow. It keeps one ToolTipControlInfo, which each show overload fills before it calls
 * ShowHint. Ne_ToolTip creates a new ToolTipEx on every read of tooltip and keeps only the latest
 * one, which closeCurToolTip disposes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace Utils
{
    public class ToolTipEx : DevExpress.Utils.ToolTipController
    {
        private Font m_font = new Font("Verdana", 12.0f);                       // 폰트.
        private Font m_titleFont = new Font("Verdana", 14.0f);   // 제목 폰트.
        /// <summary>
        /// The same info is reused across calls, so a title or position set earlier stays until it
        /// is overwritten; show(text) after show(text, title) still shows the old title.
        /// </summary>
        private ToolTipControlInfo info = new ToolTipControlInfo();


        // 생성자
        public ToolTipEx()
        {
            // DX이펙트.
            this.Appearance.Font = m_font;
            this.AppearanceTitle.Font = m_titleFont;
            this.Style.Font = m_font;


            this.RoundRadius = 20;
            this.ShowBeak = true;
            this.ShowShadow = true;
            info.IconType = DevExpress.Utils.ToolTipIconType.Hand;
            info.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            info.ToolTipLocation = ToolTipLocation.TopRight;
            info.ImmediateToolTip = true;
            info.Object = this; 

            this.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
        }

        // 표시.
        public void show(string text)
        {
            info.Text = text;
            show(info);
        }

        public void show(string text, string title)
        {
            info.Text = text;
            info.Title = title;
            show(info);
        }

        public void show(string text, string title, Point toolTipPosition)
        {
            info.Text = text;
            info.Title = title;
            info.ToolTipPosition = toolTipPosition;
            show(info);
        }

        // 마무리.
        private void show(DevExpress.Utils.ToolTipControlInfo info)
        {
            // Reapplies m_font so that a font chosen with setFont takes effect on the next show,
            // while Appearance.Font keeps the constructor's font.
            this.Style.Font = m_font;
            this.ShowHint(info);
        }

        // 폰트 설정.
        public void setFont( string font )
        {
            // Changes only the body font, always at 12 points; the title font stays Verdana 14.
            m_font = new Font(font, 12.0f);
        }
    }

    /// <summary>
    /// ToolTipController 생성 시 메모리 미해제에 의한 중복 tooltip창 방지.
    /// Hint창 호출이 빈번한 Viewer등에서 처리 필요.
    /// </summary>
    public class Ne_ToolTip : BaseSingleton<Ne_ToolTip>
    {
        public ToolTipEx tooltip
        {
            get
            {
                // Every read builds a new ToolTipEx and overwrites curToolTip, so closeCurToolTip
                // can dispose only the instance from the latest read.
                curToolTip = new ToolTipEx();
                return curToolTip;
            }
        }

        private ToolTipEx curToolTip = null;

        public Ne_ToolTip(){}
        public override void remove(){}
        
        public void closeCurToolTip()
        {
            // Calling this again after a close does nothing, because the field is set to null.
            if (null == curToolTip) return;
            curToolTip.Dispose();
            curToolTip = null;
        }
    }
}
