/*
 * Combines standard password authentication and Active Directory authentication behind one
 * authentication object, choosing between them by the AuthenticationType on the logon parameters.
 * Both inner authenticators are built from the same user and logon-parameter types, and UserType
 * keeps them in step, while LogonParametersType is stored on the standard one alone.
 * SetLogonParameters keeps the object and passes it to the matching inner authenticator, or to
 * both when it is not FentaniaAuthenticationLogonParameters. Authenticate later reads it back
 * through LogonParameters and delegates the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Design;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.ClientServer.Wcf;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base.Security;
using DevExpress.Utils;

namespace Fentania.Security {
  [ToolboxBitmap(typeof(FentaniaAuthentication), "Bitmaps256.FentaniaAuthentication.ico")]
  [ToolboxTabName("Fentania 14.1: Security")]
  public class FentaniaAuthentication : AuthenticationBase, IAuthenticationStandard {
    readonly AuthenticationActiveDirectory authenticationActiveDirectory;
    readonly AuthenticationStandard authenticationStandard;
    object _logonParameters;
    /// <summary>
    /// The parameterless form leaves the user type null, to be set later through UserType.
    /// </summary>
    public FentaniaAuthentication() : this(null, typeof(FentaniaAuthenticationLogonParameters)) { }
    public FentaniaAuthentication(Type userType, Type logonParametersType) {
      authenticationStandard = new AuthenticationStandard(userType, logonParametersType);
      authenticationActiveDirectory = new AuthenticationActiveDirectory(userType, logonParametersType);
      // Active Directory logons create a missing user record instead of failing.
      AuthenticationActiveDirectory.CreateUserAutomatically = true;
      // Registers the logon-parameters type with the WCF data server helper so that WCF
      // serialization knows it.
      WcfDataServerHelper.AddKnownType(typeof(FentaniaAuthenticationLogonParameters));
    }
    [Category("Behavior")]
    public override bool AskLogonParametersViaUI { get { return true; } }
    [Category("Behavior")]
    public override bool IsLogoffEnabled { get { return true; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Category("Behavior")]
    public AuthenticationStandard AuthenticationStandard {
      get { return authenticationStandard; }
    }
    [Category("Behavior")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public AuthenticationActiveDirectory AuthenticationActiveDirectory {
      get { return authenticationActiveDirectory; }
    }
    public override IList<Type> GetBusinessClasses() {
      if(LogonParametersType == null) {
        return new Type[] { UserType };
      } else {
        return new Type[] { UserType, LogonParametersType };
      }
    }
    [DefaultValue(null), TypeConverter(typeof(BusinessClassTypeConverter<FentaniaAuthenticationLogonParameters>))]
    [Category("Behavior")]
    [RefreshProperties(RefreshProperties.All)]
    public Type LogonParametersType {
      // The setter updates only the standard authenticator; the Active Directory one keeps the
      // type it was constructed with.
      get { return AuthenticationStandard.LogonParametersType; }
      set { AuthenticationStandard.LogonParametersType = value; }
    }
    public override void SetLogonParameters(object logonParameters) {
      // Kept so that LogonParameters hands back this object rather than one held by an inner
      // authenticator.
      _logonParameters = logonParameters;
      FentaniaAuthenticationLogonParameters logonParametersObj = logonParameters as FentaniaAuthenticationLogonParameters;
      if(logonParametersObj != null) {
        // Only the authenticator matching the chosen type receives the parameters; the other keeps
        // what it held before.
        switch(logonParametersObj.AuthenticationType) {
          case AuthenticationTypes.ActiveDirectory:
            AuthenticationActiveDirectory.SetLogonParameters(logonParameters);
            break;
          case AuthenticationTypes.Standard:
            AuthenticationStandard.SetLogonParameters(logonParameters);
            break;
        }
      } else {
        // Any other object, including null, is given to both authenticators.
        AuthenticationActiveDirectory.SetLogonParameters(logonParameters);
        AuthenticationStandard.SetLogonParameters(logonParameters);
      }
    }
    public override object LogonParameters {
      // Falls back to the standard authenticator's parameters until SetLogonParameters has stored
      // a non-null object.
      get { return _logonParameters ?? AuthenticationStandard.LogonParameters; }
    }
    public override bool IsSecurityMember(object theObject, string memberName) {
      // A member counts as security-related if either authenticator says so.
      return AuthenticationActiveDirectory.IsSecurityMember(theObject, memberName) ||
          AuthenticationStandard.IsSecurityMember(theObject, memberName);
    }
    public override object Authenticate(IObjectSpace objectSpace) {
      // Anything other than FentaniaAuthenticationLogonParameters, including null, falls through and
      // returns null.
      var fentaniaAuthenticationLogonParameters = LogonParameters as FentaniaAuthenticationLogonParameters;
      if(fentaniaAuthenticationLogonParameters != null) {
        switch(fentaniaAuthenticationLogonParameters.AuthenticationType) {
          case AuthenticationTypes.ActiveDirectory:
            return AuthenticationActiveDirectory.Authenticate(objectSpace);
          case AuthenticationTypes.Standard:
            // A blank or whitespace-only user name is rejected with a localized message before the
            // standard authenticator runs.
            if(String.IsNullOrWhiteSpace(fentaniaAuthenticationLogonParameters.UserName)) {
              throw new UserFriendlyException(CaptionHelper.GetLocalizedText(@"Exceptions\UserVisibleExceptions\Security", "UserNameIsEmpty"));
            } else {
              return AuthenticationStandard.Authenticate(objectSpace);
            }
        }
      }
      return null;
    }
    [Category("Behavior")]
    public override Type UserType {
      get { return AuthenticationStandard.UserType; }
      set {
        // Both authenticators receive the same type, so it has to satisfy both user interfaces, as
        // the generic subclasses' constraints require.
        AuthenticationStandard.UserType = value;
        AuthenticationActiveDirectory.UserType = value;
      }
    }
  }

  /// <summary>
  /// Supplies the user and logon-parameter types as type arguments; the user type has to fit both
  /// the Active Directory and the standard authenticator.
  /// </summary>
  public class FentaniaAuthentication<UserType, LogonParametersType> : FentaniaAuthentication
      where UserType : IAuthenticationActiveDirectoryUser, IAuthenticationStandardUser
      where LogonParametersType : FentaniaAuthenticationLogonParameters {
    public FentaniaAuthentication() : base(typeof(UserType), typeof(LogonParametersType)) { }
  }
  /// <summary>
  /// Uses the default FentaniaAuthenticationLogonParameters, leaving only the user type to choose.
  /// </summary>
  public class FentaniaAuthentication<UserType> : FentaniaAuthentication<UserType, FentaniaAuthenticationLogonParameters> where UserType : IAuthenticationActiveDirectoryUser, IAuthenticationStandardUser {
  }
}
