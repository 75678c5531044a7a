/*
 * Holds a string the device read that is not a card ID, as a Tag whose Id returns it unchanged.
 */
namespace DeviceSDK
{
    /// <summary>
    /// Barcode的实例是设备接收到的内容不是卡ID类型的数据时所使用的容器。
    /// </summary>
    public class Barcode : Tag
    {
        private string _tagData;

        public Barcode(string tagData)
        {
            _tagData = tagData;
        }
        /// <summary>
        /// 实例数据内容的字符串表示
        /// </summary>
        public override string Id
        {
            get { return _tagData; }
        }
    }
}
