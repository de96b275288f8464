/*
 * Static helper whose transfer entry point takes a TransferKind choosing project or library
 * transfer; its lock object and busy flag are static, shared by every caller.
 */
using System;

namespace ProjectTransfer
{
    internal class ProjectTransferHelper
    {
        private static object syncRoot;
        private static bool isBusy;

        public static void TransferProject(string sound, int volume, TransferKind mode)
        {
        }

        private static void OnTransferEvent(object sender, EventArgs e)
        {
        }

        public ProjectTransferHelper()
        {
        }

        static ProjectTransferHelper()
        {
            // Runs once before any static member is first used.
            syncRoot = new object();
            isBusy = false;
        }

        public enum TransferKind
        {
            TransProject = 0,
            TransLibrary = 1
        }
    }
}
