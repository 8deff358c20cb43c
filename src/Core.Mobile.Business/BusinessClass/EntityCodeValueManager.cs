/*
 * Manager type for EntityCodeValue records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityCodeValueManager : BaseEntityCodeValueManager
    {
        public EntityCodeValueManager() { }
    }
}
