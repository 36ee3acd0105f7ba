// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraEditors {
    // Gives its look to the editors that name it (a layout control does).
    public interface IStyleController {
    }
}
