using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// This object holds a user's note which is entered into a text box.
    /// </summary>
    public class NoteManager : BaseNoteManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public NoteManager() : base()
        {
        }

    }

}
