/*
 * Turns a dotted member path into a path of captions, moving to each member's type before it reads
 * the next segment.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Common {
    public static class TypeInfoCaptionExtensions {
        /// <summary>
        /// The captions of the members along a path such as "Customer.Name", joined by dots.
        /// </summary>
        public static string GetFullMemberCaption(this ITypeInfo typeInfo, string memberPath) {
            List<string> captions = new List<string>();
            foreach (string memberName in memberPath.Split('.')) {
                // After a segment with no member or no type info, later segments have no type to
                // look in and stay raw: in "A.B.C" with B unknown, C is shown as "C".
                if (typeInfo == null) {
                    captions.Add(memberName);
                    continue;
                }
                captions.Add(CaptionHelper.GetMemberCaption(typeInfo, memberName));
                IMemberInfo member = typeInfo.FindMember(memberName);
                typeInfo = member == null ? null : member.MemberTypeInfo;
            }
            return string.Join(".", captions);
        }
    }
}
