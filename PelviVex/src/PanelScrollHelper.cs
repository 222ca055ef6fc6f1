/*
 * Makes clicks on a scrollable panel, on any nested container or on any label select the root
 * panel. The wiring is applied recursively through nested containers.
 */
using System.Windows.Forms;

namespace PelviVex
{
    /// <summary>
    /// 带滚动条的panel鼠标事件，在里面放输入框后，使用鼠标拖动滚动条，输入框失去焦点，不会自动隐藏
    /// </summary>
    public class PanelScrollHelper
    {
        public static void InitializePanelScroll(Panel panel)
        {
            // Clicking the bare panel area selects the panel itself.
            panel.Click += (object obj, System.EventArgs arg) =>
            {
                panel.Select();
            };
            // Handlers are added and never removed, so calling this twice on the same panel
            // attaches each one twice. Controls added after the call are not wired.
            InitializePanelScroll(panel, panel);
        }
        /// <summary>
        /// 初始化Panel控件的各级子控件点击事件,通过不断的选中根panel来达到禁止输入框失去焦点的目的
        /// </summary>
        /// <param name="container"></param>
        /// <param name="panelRoot"></param>
        private static void InitializePanelScroll(Control container, Control panelRoot)
        {
            foreach (Control c in container.Controls)
            {
                // Containers get a click handler and are walked recursively, so the handlers reach
                // any depth but always select the same root.
                if (c is Panel || c is GroupBox || c is SplitContainer || c is TabControl || c is UserControl)
                {
                    c.Click += (object obj, System.EventArgs arg) =>
                    {
                        panelRoot.Select();
                    };
                    //递归调用
                    InitializePanelScroll(c, panelRoot);
                }
                else if (c is Label)
                {
                    // Labels get a handler only. Other controls, such as text boxes, are left
                    // unchanged, so their own click behaviour is kept.
                    c.Click += (object obj, System.EventArgs arg) =>
                    {
                        panelRoot.Select();
                    };
                }
            }
        }
    }
}
