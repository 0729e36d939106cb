/*
 * Event arguments carrying one read-write StorageDeviceSelectorEventResponse; a new instance holds
 * None, the enum's zero value, until set.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;

namespace Aimeroids2010
{
    public class StorageDeviceEventArgs : EventArgs
    {
        private StorageDeviceSelectorEventResponse eventResponse;

        public StorageDeviceSelectorEventResponse EventResponse
        {
            get { return eventResponse; }
            set { eventResponse = value; }
        }
    }
}
