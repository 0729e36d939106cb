/*
 * Event arguments carrying one read-write boolean, PromptForDevice, which is false until a handler
 * or the raiser sets it.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;


namespace Aimeroids2010
{
    public class StorageDevicePromptEventArgs : EventArgs
    {
        private bool promptForDevice;

        public bool PromptForDevice
        {
            get { return promptForDevice; }
            set { promptForDevice = value; }
        }
    }
}
