/*
 * Base for a worker that watches a byte port on a background thread. Start requires an open port,
 * stops any running worker, stores an optional UI control and runs the subclass's MonitorFunction
 * on a new thread. Stop clears the control and aborts the thread, and Dispose or the finalizer
 * calls Stop once.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;


namespace DeviceSDK
{

	abstract public class MonitorBase : IDisposable
	{
		protected Control			m_OwnerUI = null;
		protected IBytePort			m_oPort = null;
		protected Thread			m_MonitorThread = null;
		protected bool				m_bDisposed =false;

		protected MonitorBase(IBytePort oPort)
		{
			m_oPort = oPort;
		}

		~MonitorBase()
		{
			Dispose(false);
		}

		virtual public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		virtual protected void Dispose(bool bDispose)
		{
			// The flag makes repeated disposal, such as the finalizer after an explicit Dispose,
			// run Stop only once.
			if(!m_bDisposed)
			{
				m_bDisposed = true;
				Stop();
			}
		}

		public IBytePort Port{
			get{ return m_oPort; }
		}

		public void Start(){	Start(null);	}

		public void Start(Control oOwnerUI)
		{
			if(!Port.IsOpen)
				throw new DeviceException(DeviceException.ERRCODE_COMM_OPEN);

			try
			{
				// Stopping first keeps at most one monitor thread per instance, so a second Start
				// replaces the running one.
				Stop();

				m_OwnerUI = oOwnerUI;
				ThreadStart pfn = new ThreadStart(MonitorFunction);
                m_MonitorThread = new Thread(pfn);

				//Modify the Thread State to background
				//If the Thread State is Foreground then the app process doesn't exit when you close the Form
				m_MonitorThread.IsBackground = true;
				m_MonitorThread.Start();
			}
			catch
			{
				// A failure while creating or starting the thread is swallowed, and IsAlive then
				// reports false.
				m_MonitorThread = null;
			}
		}

		protected abstract void MonitorFunction();

		public void Stop()
		{
			m_OwnerUI = null;

			if(m_MonitorThread != null)
			{
				m_MonitorThread.Abort();		
				m_MonitorThread = null;			
			}
		}
		
		/// <summary>
		/// Once the thread has ended, the reference is dropped so later checks and Stop skip it.
		/// </summary>
		public bool IsAlive
		{
			get
			{
				if(m_MonitorThread == null)	return false;
				if(m_MonitorThread.IsAlive)
					return true;
				else
					m_MonitorThread = null; //提供給一些不了解的初學者好判斷執行緒是否停止,要主動把資源物件賦值NULL.
				return false;
			}
		}
	}
}
