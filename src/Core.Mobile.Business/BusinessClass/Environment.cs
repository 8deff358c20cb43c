/*
 * Environment entity with only empty, primary-key and source-instance constructors forwarding to
 * its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Environment : BaseEnvironment, IEnvironment
    {
        public Environment() { }
        public Environment(string primaryKey) : base(primaryKey) { }
        public Environment(Environment environment) : base(environment) { }
    }
}
