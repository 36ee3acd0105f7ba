/*
 * Reads navigation-item id paths from the current user's roles that implement
 * INavigationItemAccessSettings, where each role stores them as CRLF-separated text, and applies
 * them to a navigation choice tree. NavigationItemList merges the roles' lists by union or
 * intersection, and SetVisibleNavigationItem then walks the tree and sets the "Visible" active key
 * to false on each matched item and its descendants.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security
{
  public static class NavigationItemAccessHelper
  {
    #region Public

    public static bool IsNavigationItemAccess()
    {
      var user = SecuritySystem.CurrentUser as ISecurityUserWithRoles;

      if (user == null) return false;

      // Returns false when there is no user or the user has no roles; otherwise returns true as
      // soon as one role implements the settings interface.
      if (user.Roles.Count == 0) return false;

      INavigationItemAccessSettings settings = null;

      foreach (var role in user.Roles)
      {
        settings = role as INavigationItemAccessSettings;

        if (settings != null) break;
      }

      return settings != null;
    }

    public static void SetVisibleNavigationItem(
      ChoiceActionItem choiceItem,
      List<string> navigationItemList)
    {
      var choiceItemId = choiceItem.GetIdPath();

      // Matching is on the exact id path. A match deactivates the item and its whole subtree, and
      // the walk still descends into the children.
      if (navigationItemList.IndexOf(choiceItemId) > -1)
      {
        SetVisibleChildrenNavigationItems(choiceItem);
      }

      foreach (var item in choiceItem.Items)
      {
        SetVisibleNavigationItem(item, navigationItemList);
      }
    }

    public static void SetVisibleChildrenNavigationItems(ChoiceActionItem choiceItem)
    {
      foreach (var item in choiceItem.Items)
      {
        SetVisibleChildrenNavigationItems(item);
      }

      choiceItem.Active["Visible"] = false;
    }

    public static List<string> GetNavigationItem(INavigationItemAccessSettings role)
    {
      // Returns null rather than an empty list when nothing is set.
      if (string.IsNullOrEmpty(role.Navigation)) return null;

      return role.Navigation.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
    }

    public static List<string> NavigationItemList(bool policy = true)
    {
      var user = SecuritySystem.CurrentUser as ISecurityUserWithRoles;

      if (user == null) return new List<string>();

      var listNaviationItemList = new List<List<string>>();

      foreach (var role in user.Roles)
      {
        var r = role as INavigationItemAccessSettings;

        if (r != null)
        {
          var navigationItemSetting = r.Navigation;

          if (!string.IsNullOrEmpty(navigationItemSetting))
          {
            listNaviationItemList.Add(navigationItemSetting.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).ToList());
          }
        }
      }

      // Roles with empty settings are skipped, so they never narrow an intersection.
      if (! listNaviationItemList.Any()) return new List<string>();

      //默认第一个集合为父集合

      var parentNavigationItemList = listNaviationItemList.First();

      // With policy true all lists are unioned, with false they are intersected, seeded with the
      // first list. Example: {A,B} and {B,C} give {A,B,C} when true and {B} when false.
      parentNavigationItemList = !policy
        ? listNaviationItemList.Aggregate(parentNavigationItemList, (current, item) => current.Intersect(item).ToList())
        : listNaviationItemList.Aggregate(parentNavigationItemList, (current, item) => current.Union(item).ToList());

      return parentNavigationItemList;
    }

    #endregion
  }
}
