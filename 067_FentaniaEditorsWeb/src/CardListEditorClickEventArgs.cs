/*
 * Event data that carries the item clicked in the card list.
 */
using System;

namespace Fentania.Editors.Web
{
    public class CardListEditorClickEventArgs : EventArgs
    {
        public object ItemClicked;
    }
}
