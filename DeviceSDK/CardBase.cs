namespace DeviceSDK
{
    /// <summary>
    /// The base of all kinds of cards, such as CPUCard 
    /// </summary>
    abstract public class CardBase
    {
        #region Members

        /// <summary>
        /// Set only when a command fails and never cleared on success, so it holds the last
        /// failure, not the result of the latest call.
        /// </summary>
        protected IDevice m_oDevice;
        protected byte m_nSlot;
        protected int m_iErrorCode;
        #endregion

        #region Properties

        /// <summary>
        /// the device thats will be used for the next operation
        /// </summary>
        public IDevice Reader
        {
            get { return m_oDevice; }
        }

        /// <summary>
        /// Rebinds this card to another reader and slot; any command sent before an Attach on a
        /// card built with the parameterless ctor dereferences a null device.
        /// </summary>
        public void Attach(IDevice oDevice,byte nSlot)
        {
            m_oDevice = oDevice;
            m_nSlot = nSlot;
        }
        public void Attach(IDevice oDevice)
        {
            m_oDevice = oDevice;
            m_nSlot = 0;
        }
        /// <summary>
        /// After Detach any command method throws NullReferenceException until Attach is called
        /// again.
        /// </summary>
        public void Detach()
        {
            m_oDevice = null;
            m_nSlot = 0;
        }

        /// <summary>
        /// the slot which this card would be attached.
        /// </summary>
        public byte Slot
        {
            get { return m_nSlot; }
        }
        public int ErrorCode
        {
            get { return m_iErrorCode; }
        }

        #endregion

        #region constructor

        /// <summary>
        /// When the ctor is called, the device is set to null. You have to set it by calling Attach. 
        /// </summary>
        /// <remark>
        /// this ctor is used to make class library's client create a new instance without a valid reference.
        /// </remark>
        /// 
        protected CardBase() { }
        /// <summary>
        /// Slot defaults to 0, the same value the one-argument Attach uses.
        /// </summary>
        protected CardBase(IDevice oDevice) : this(oDevice, 0) { }
        protected CardBase(IDevice oDevice, byte nSlot)
        {
            m_oDevice = oDevice;
            m_nSlot = nSlot;
        }
        #endregion

    }
}
