using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace Fentania.DatabaseUserSettings {
	/// <summary>
	/// Keeps each user's model differences (the user layer of the model: layouts, columns, views)
	/// in the application's database, one record per user, in place of the session or cookies.
	/// </summary>
	public sealed class DatabaseUserSettingsModule : ModuleBase {
		public override void Setup(XafApplication application) {
			base.Setup(application);
			ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory = new DatabaseUserModelDifferenceStoreFactory(application);
		}
	}

	public class DatabaseUserModelDifferenceStoreFactory : ModelDifferenceStoreFactory {
		private readonly XafApplication application;
		public DatabaseUserModelDifferenceStoreFactory(XafApplication application) {
			this.application = application;
		}
		protected override ModelDifferenceStore CreateStoreCore(CustomizeModelDifferenceStoreParamsEventArgs parms) {
			return new DatabaseUserModelDifferenceStore(application, SecuritySystem.CurrentUserName + (string.IsNullOrEmpty(parms.Code) ? string.Empty : "." + parms.Code));
		}
	}

	/// <summary>
	/// The differences of one user (and code) in a UserModelDifference record.
	/// </summary>
	public class DatabaseUserModelDifferenceStore : ModelDifferenceStore {
		private readonly XafApplication application;
		private readonly string name;
		public DatabaseUserModelDifferenceStore(XafApplication application, string name) {
			this.application = application;
			this.name = name;
		}
		public override string Name {
			get { return name; }
		}
		// Before logon (the model made at setup) there is no user whose differences to read.
		public override void Load(ModelApplicationBase model) {
			if (SecuritySystem.CurrentUser == null) return;
			using (IObjectSpace objectSpace = application.CreateObjectSpace()) {
				UserModelDifference difference = objectSpace.FindObject<UserModelDifference>(new BinaryOperator("UserName", name));
				if (difference != null && !string.IsNullOrEmpty(difference.Xml)) new ModelXmlReader().ReadFromString(model, model.CurrentAspect, difference.Xml);
			}
		}
		public override void SaveDifference(ModelApplicationBase model) {
			using (IObjectSpace objectSpace = application.CreateObjectSpace()) {
				UserModelDifference difference = objectSpace.FindObject<UserModelDifference>(new BinaryOperator("UserName", name)) ?? objectSpace.CreateObject<UserModelDifference>();
				difference.UserName = name;
				difference.Xml = new ModelXmlWriter().WriteToString(model, ((ModelNode)model).GetCurrentAspectIndex());
				objectSpace.CommitChanges();
			}
		}
	}

	public class UserModelDifference : BaseObject {
		public UserModelDifference(Session session) : base(session) {
		}
		public string UserName {
			get { return GetPropertyValue<string>("UserName"); }
			set { SetPropertyValue("UserName", value); }
		}
		[Size(SizeAttribute.Unlimited)]
		public string Xml {
			get { return GetPropertyValue<string>("Xml"); }
			set { SetPropertyValue("Xml", value); }
		}
	}
}
