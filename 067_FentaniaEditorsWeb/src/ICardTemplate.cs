/*
 * Contract for a card template that binds one object, its index, the total count, its page
 * position and the key member.
 */
using DevExpress.ExpressApp.DC;

namespace Fentania.Editors.Web
{
    public interface ICardTemplate
    {
        void SetupCurrentObject(object control, object currentObject, int currentObjectID, int count, Position positionOnPage, IMemberInfo keyMember);
    }

    public enum Position { First, Middle, Last };
}
