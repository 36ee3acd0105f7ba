/*
 * Restricts navigation by role. Roles implementing INavigationItemAccessSettings hold navigation
 * id paths in Navigation, one per line. NavigationItemList merges those lists for the current
 * user. SetVisibleNavigationItem walks a ChoiceActionItem tree and sets the "Visible" activity key
 * to false on each listed item and on every item below it.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Actions;
using Fentania.Model;
using System.Linq;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp;
using DevExpress.Xpo;


namespace Fentania.Security.Strategy {

	public static class NavigationItemAccessHelper {
		/// <summary>
		/// True only when the current user is a SecuritySystemUser with at least one role
		/// implementing INavigationItemAccessSettings. The first such role ends the search.
		/// </summary>
		public static bool IsNavigationItemAccess() {
			SecuritySystemUser user = SecuritySystem.CurrentUser as SecuritySystemUser;
			if (user == null)
				return false;
			if (user.Roles.Count == 0)
				return false;
			INavigationItemAccessSettings accessSetting = null;
			foreach (SecuritySystemRole role in user.Roles) {
				accessSetting = role as INavigationItemAccessSettings;
				if (accessSetting != null)
					break;
			}
			return !(accessSetting == null);
		}
		/// <summary>
		/// Matching is exact and case-sensitive against the full id path from GetIdPath. The walk
		/// goes on into the children even after a match, so nested listed paths are reached too.
		/// </summary>
		public static void SetVisibleNavigationItem(ChoiceActionItem choiceItem, List<string> navigationItemList) {
			string choiceItemIdPath = choiceItem.GetIdPath();
			if (navigationItemList.IndexOf(choiceItemIdPath) > -1) {
				SetVisibleChildrenNavigationItems(choiceItem);
			}
			foreach (var itemChilderen in choiceItem.Items) {
				SetVisibleNavigationItem(itemChilderen, navigationItemList);
			}
		}
		/// <summary>
		/// Children are handled before their parent.
		/// </summary>
		public static void SetVisibleChildrenNavigationItems(ChoiceActionItem choiceItem) {
			foreach (var itemChilderen in choiceItem.Items) {
				SetVisibleChildrenNavigationItems(itemChilderen);
			}
			choiceItem.Active["Visible"] = false;
		}
		/// <summary>
		/// Splits on CRLF and drops empty lines. Returns null, not an empty list, when Navigation
		/// is null or empty.
		/// </summary>
		public static List<string> GetNavigationItem(INavigationItemAccessSettings role) {
			if (!string.IsNullOrEmpty(role.Navigation)) {
				return role.Navigation.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
			}
			return null;
		}
		/// <summary>
		/// policy true unites the roles' lists; policy false keeps only paths that every role
		/// lists. Roles with empty Navigation are skipped, so for example ["A","B"] and ["B"] give
		/// {A,B} or {B}. Roles without INavigationItemAccessSettings are skipped.
		/// </summary>
		public static List<string> NavigationItemList(bool policy = true) {
			// Requires SecuritySystem.CurrentUser to be a SecuritySystemUser.
			List <string> navigationItemList = new List<string>();
			SecuritySystemUser user = SecuritySystem.CurrentUser as SecuritySystemUser;
			List<List<string>> navigationItemsList = new List<List<string>>();
			foreach (var item in user.Roles) {
				INavigationItemAccessSettings role = item as INavigationItemAccessSettings;
				if (role != null && !string.IsNullOrEmpty(role.Navigation)) {
					navigationItemsList.Add(role.Navigation.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList());
				}
			}
			navigationItemList.Clear();
			if (navigationItemsList.Count == 0) {
				return navigationItemList;
			}
			// The first list is also merged with itself, which leaves it unchanged. Union and
			// Intersect drop duplicate paths and keep the first list's order for its entries.
			navigationItemList = navigationItemsList.First();
			if (!policy) {
				foreach (var item in navigationItemsList) {
					navigationItemList = navigationItemList.Intersect(item).ToList();
				}
			} else {
				foreach (var item in navigationItemsList) {
					navigationItemList = navigationItemList.Union(item).ToList();
				}
			}
			return navigationItemList;
		}
	}
}
