/*
 * Imports user32 SendMessage with its lParam passed by reference as a tree-view item record, so
 * native code can read and fill that record. SelectTreeNode is the public entry point and takes a
 * WinForms TreeView and one of its nodes.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NativeInterop
{
    internal class TreeViewNative
    {
        /// <summary>
        /// CharSet.Auto binds to SendMessageW on Unicode systems, which matches how the Text field
        /// below is marshaled.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TreeViewItemData lParam);
        public static void SelectTreeNode(TreeView treeView, TreeNode node)
        {
        }

        /// <summary>
        /// Fields follow the Win32 TVITEM order; Pack = 8 lets the IntPtr fields align naturally in
        /// a 64-bit process.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        private struct TreeViewItemData
        {
            public int Mask;
            public IntPtr ItemHandle;
            public int State;
            public int StateMask;
            /// <summary>
            /// LPTStr sends Text as a pointer to a platform-width character buffer, so TextMax
            /// should describe that buffer's length.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public string Text;
            public int TextMax;
            public int ImageIndex;
            public int SelectedImageIndex;
            public int ChildCount;
            public IntPtr Param;
        }
    }
}
