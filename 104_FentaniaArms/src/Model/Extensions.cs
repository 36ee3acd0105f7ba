using Fentania.Model;

namespace Fentania.Arms.Model {
    public static class Extensions {
        /// <summary>
        /// The cast holds once FentaniaArmsModule has extended IModelFentania; otherwise it throws
        /// InvalidCastException.
        /// </summary>
        public static IModelFentaniaArms Arms(this IModelFentania fentania) {
            return (IModelFentaniaArms)fentania;
        }
    }
}
