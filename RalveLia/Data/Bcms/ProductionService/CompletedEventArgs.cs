using System;
using System.ComponentModel;

namespace RalveLia.Data.Bcms.ProductionService
{
	public class ReceiveDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal ReceiveDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
	}

	public class ReceiveDataHexCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal ReceiveDataHexCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
	}

	public class ReceiveDataDigitalCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal ReceiveDataDigitalCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
	}

	public class ReceiveDataHexDigitalCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal ReceiveDataHexDigitalCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
	}

	public class TransferDataCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal TransferDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
	}

	public class TransferDataHexCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal TransferDataHexCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
	}

	public class TransferDataDigitalCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal TransferDataDigitalCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
	}

	public class TransferDataHexDigitalCompletedEventArgs : AsyncCompletedEventArgs
	{
		internal TransferDataHexDigitalCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
	}
}
