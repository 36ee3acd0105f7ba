using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Fentania.Encryption.Fakes
{
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;


    /// <summary>
    /// Shim for type <see cref="FentaniaEncrypter"/>
    /// </summary>
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FentaniaEncrypter))]
    [DebuggerDisplay("Shim von FentaniaEncrypter")]
    public class ShimFentaniaEncrypter :  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<FentaniaEncrypter>
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimFentaniaEncrypter"/> class
        /// </summary>
        public ShimFentaniaEncrypter()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimFentaniaEncrypter"/> class
        /// </summary>
        public ShimFentaniaEncrypter(FentaniaEncrypter instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Sets the static behavior to the current behavior
        /// <para>All methods call will be redirected to the original methods</para>
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy forwards to the real methods, so FentaniaEncrypter then behaves as if
            // unshimmed for every member without its own delegate.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Sets the static behavior to NotImplemented
        /// <para>All methods call will throw a NotImplementedException</para>
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any FentaniaEncrypter member without a delegate throws
            // NotImplementedException, which shows which members a test reaches unexpectedly.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Gets or sets the behavior of static methods of the type 
        /// <see cref="FentaniaEncrypter"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behaviour is attached to the whole type, so it affects every instance and
                // static member, not one object; it only takes effect inside a ShimsContext.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FentaniaEncrypter), value);
            }
        }
        
        /// <summary>
        /// Fake instance constructor
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaEncrypter> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // A null instance argument replaces the constructor for all instances; the
                // delegate receives the object being built.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaEncrypter), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.DecryptConnectionString"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.Int32, global::System.String> DecryptConnectionStringStringStringInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("DecryptConnectionString", 40)]
            set
            {
                // Non-public statics are matched by name and by the exact parameter list (string,
                // string, int); a signature change in FentaniaEncrypter makes this lookup fail at
                // assignment time.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaEncrypter), "DecryptConnectionString", typeof(string), new System.Type[] { typeof(string), typeof(string), typeof(int) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.Decrypt"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.String, global::System.String> DecryptStringStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Decrypt", 24)]
            set
            {
                // Public static, matched by its (string, string, string) signature; the parameter
                // order must match the real method for the delegate arguments to line up.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaEncrypter), "Decrypt", typeof(string), new System.Type[] { typeof(string), typeof(string), typeof(string) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.EncryptPublicKeyToken"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Int32, global::System.String> EncryptPublicKeyTokenStringInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("EncryptPublicKeyToken", 40)]
            set
            {
                // Matched by (string, int); an overload with different parameters would not be
                // affected by this delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaEncrypter), "EncryptPublicKeyToken", typeof(string), new System.Type[] { typeof(string), typeof(int) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.Encrypt"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.String, global::System.String> EncryptStringStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Encrypt", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaEncrypter), "Encrypt", typeof(string), new System.Type[] { typeof(string), typeof(string), typeof(string) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.GetConnectionString"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Int32, global::System.String> GetConnectionStringStringInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetConnectionString", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FentaniaEncrypter), "GetConnectionString", typeof(string), new System.Type[] { typeof(string), typeof(int) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.GetEncryptedConnectionString"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.Int32, global::System.String> GetEncryptedConnectionStringStringStringInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetEncryptedConnectionString", 40)]
            set
            {
                // Matched by (string, string, int); setting it replaces the method for every
                // caller in the process for the life of the ShimsContext.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaEncrypter), "GetEncryptedConnectionString", typeof(string), new System.Type[] { typeof(string), typeof(string), typeof(int) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.GetKeysForConnectionString"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Int32, global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>> GetKeysForConnectionStringStringInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetKeysForConnectionString", 40)]
            set
            {
                // The return type is part of the match, so the delegate must return exactly a
                // KeyValuePair of two strings.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaEncrypter), "GetKeysForConnectionString", typeof(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>), new System.Type[] { typeof(string), typeof(int) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.GetKeysForPublicKeyToken"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Int32, global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>> GetKeysForPublicKeyTokenInt32
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetKeysForPublicKeyToken", 40)]
            set
            {
                // Takes only the int argument; the lookup includes that single parameter type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaEncrypter), "GetKeysForPublicKeyToken", typeof(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>), new System.Type[] { typeof(int) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.IsBase64String"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Boolean> IsBase64StringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsBase64String", 40)]
            set
            {
                // Replacing this changes the outcome of any real encrypter method that checks
                // input format before decoding.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaEncrypter), "IsBase64String", typeof(bool), new System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// Fake static method <see cref="FentaniaEncrypter.NewRCryptManaged"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.Security.Cryptography.RijndaelManaged> NewRCryptManagedStringString
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("NewRCryptManaged", 40)]
            set
            {
                // The delegate must return a RijndaelManaged instance, since the real method's
                // return type is matched exactly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaEncrypter), "NewRCryptManaged", typeof(global::System.Security.Cryptography.RijndaelManaged), new System.Type[] { typeof(string), typeof(string) });
            }
        }
        
        /// <summary>
        /// Fake static method &lt;GetConnectionString&gt;b__0 of <see cref="FentaniaEncrypter"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<byte, string> _GetConnectionStringb__0Byte
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("<GetConnectionString>b__0", 40)]
            set
            {
                // This targets a compiler-named lambda inside GetConnectionString by its exact
                // name, which can change whenever that method is rebuilt differently; the
                // assignment then fails to find it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FentaniaEncrypter), "<GetConnectionString>b__0", typeof(string), new System.Type[] { typeof(byte) });
            }
        }
    }
}
