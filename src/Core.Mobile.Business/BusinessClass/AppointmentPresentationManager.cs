/*
 * Manager type for AppointmentPresentation records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AppointmentPresentationManager : BaseAppointmentPresentationManager
    {
        public AppointmentPresentationManager() { }
    }
}
