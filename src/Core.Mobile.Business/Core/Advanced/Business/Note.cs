using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// This object holds a user's note which is entered into a text box.
    /// </summary>
    public class Note : BaseNote, INote
    {

        public Note() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; nothing else is declared here.
        /// </summary>
        public Note(string primaryKey) : base(primaryKey)
        {
        }

        public Note(Note note) : base(note)
        {
        }

    }

}
