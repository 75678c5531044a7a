/*
 * Handler signature for reader status notifications: the raising object plus its status arguments.
 */
namespace ValraLin.Hardware.DeviceReader
{
	public delegate void ReaderStatusChangedEventHandler(object sender, ReaderStatusChangedEventArgs e);
}
