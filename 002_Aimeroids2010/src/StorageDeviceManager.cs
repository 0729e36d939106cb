using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;

namespace Aimeroids2010
{
    /// <summary>
    /// Keeps the game's storage device. PromptForDevice asks for the storage device selector, which
    /// is shown from Update once the Guide is closed; the chosen device is the static Device. A
    /// cancelled selector raises DeviceSelectorCanceled and a device that stops being connected
    /// raises DeviceDisconnected; the handler's EventResponse decides what follows: None goes on
    /// without storage, Prompt asks the player again, Force shows the selector again.
    /// </summary>
    public class StorageDeviceManager : GameComponent
    {
        public static StorageDevice Device;

        public event EventHandler<StorageDeviceEventArgs> DeviceSelectorCanceled;
        public event EventHandler<StorageDeviceEventArgs> DeviceDisconnected;

        bool showSelector;
        bool deviceWasConnected;

        public StorageDeviceManager(Game game)
            : base(game)
        {
        }

        public void PromptForDevice()
        {
            showSelector = true;
        }

        public override void Update(GameTime gameTime)
        {
            if (deviceWasConnected && !Device.IsConnected)
            {
                deviceWasConnected = false;
                Device = null;
                Respond(DeviceDisconnected);
            }

            if (showSelector && !Guide.IsVisible)
            {
                showSelector = false;
                Guide.BeginShowStorageDeviceSelector(SelectorClosed, null);
            }

            base.Update(gameTime);
        }

        void SelectorClosed(IAsyncResult result)
        {
            Device = Guide.EndShowStorageDeviceSelector(result);
            deviceWasConnected = (Device != null) && Device.IsConnected;
            if (!deviceWasConnected)
            {
                Respond(DeviceSelectorCanceled);
            }
        }

        void Respond(EventHandler<StorageDeviceEventArgs> handler)
        {
            StorageDeviceEventArgs args = new StorageDeviceEventArgs();
            if (handler != null)
            {
                handler(this, args);
            }

            if (args.EventResponse == StorageDeviceSelectorEventResponse.Force)
            {
                showSelector = true;
            }
            else if (args.EventResponse == StorageDeviceSelectorEventResponse.Prompt)
            {
                Guide.BeginShowMessageBox(PlayerIndex.One, "No storage device",
                    "Choose a storage device to save high scores?", new[] { "Yes", "No" }, 0,
                    MessageBoxIcon.Warning, PromptClosed, null);
            }
        }

        void PromptClosed(IAsyncResult result)
        {
            showSelector = Guide.EndShowMessageBox(result) == 0;
        }
    }
}
