/*
 * Culture entity with only empty, primary-key and source-instance constructors forwarding to its
 * base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Culture : BaseCulture, ICulture
    {
        public Culture() { }
        public Culture(string primaryKey) : base(primaryKey) { }
        public Culture(Culture culture) : base(culture) { }
    }
}
