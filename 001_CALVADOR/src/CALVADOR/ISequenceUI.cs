using System;

namespace CALVADOR
{
    /// <summary>
    /// A pop-up that GUIManager shows one at a time: it raises Closed when it closes, and
    /// ShowSequenceUI shows it when its turn comes.
    /// </summary>
    public interface ISequenceUI
    {
        event Action Closed;

        void ShowSequenceUI();
    }
}
