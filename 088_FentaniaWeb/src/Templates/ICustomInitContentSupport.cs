/*
 * Marks pages that raise an event letting subscribers supply template content.
 */
using System;

namespace Fentania.Web.Templates {
    public interface ICustomInitContentSupport {

        event EventHandler<CustomInitContentEventArgs> CustomInitContent;

     }
}
