using DevExpress.Xpo;

namespace Fentania.Security
{
  /// <summary>
  /// 导航项目访问级别
  /// </summary>
  public interface INavigationItemAccessSettings
  {
    /// <summary>
    /// 导航项目
    /// </summary>
    [Size(-1)]
    string Navigation { get; set; }
  }
}
