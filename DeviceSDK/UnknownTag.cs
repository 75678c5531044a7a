/*
 * Wraps tag data together with a caller-supplied type name, returning the data through Id and the
 * type name through TagType, both unchanged.
 */
namespace DeviceSDK
{
    /// <summary>
    /// UnknownTag类
    /// </summary>
    public class UnknownTag : Tag
    {
        private string _tagData;
        private string _tagType;
        /// <summary>
        /// 构造方法
        /// </summary>
        public UnknownTag(string tagType, string tagData)
        {
            _tagType = tagType;
            _tagData = tagData;
        }
        /// <summary>
        /// 返回标签数据
        /// </summary>
        public override string Id
        {
            get { return _tagData; }
        }
        /// <summary>
        /// 返回标签类型
        /// </summary>
        public string TagType
        {
            get { return _tagType; }
        }
    }
}
