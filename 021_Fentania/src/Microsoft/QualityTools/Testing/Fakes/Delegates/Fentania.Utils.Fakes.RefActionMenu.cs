namespace Microsoft.QualityTools.Testing.Fakes.Delegates
{
    
    /// <summary>Fake delegates for the Fentania library</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class FentaniaDelegates {
        
        /// <summary>Represents the method that has one ref parameter and returns a value of the type parameter R.</summary>
        /// <typeparam name="TRef0">The type of the first parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T1">The type of the second parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="R">The type of the return value of the method that this delegate encapsulates.</typeparam>
        /// <param name="msg">The ref parameter of the method that this delegate encapsulates.</param>
        /// <param name="keyData">The parameter of the method that this delegate encapsulates.</param>
        public delegate R Ref0Func3<TRef0, T1, R>(ref TRef0 msg, T1 keyData);
        
        /// <summary>Represents the method that has two ref parameters and returns a value of the type parameter R.</summary>
        /// <typeparam name="T0">The type of the first parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T1">The type of the second parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="TRef2">The type of the third parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="TRef3">The type of the fourth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T4">The type of the fifth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="R">The type of the return value of the method that this delegate encapsulates.</typeparam>
        /// <param name="configFileName">The first parameter of the method that this delegate encapsulates.</param>
        /// <param name="applicationFileName">The second parameter of the method that this delegate encapsulates.</param>
        /// <param name="assembliesPath">The ref parameter of the method that this delegate encapsulates.</param>
        /// <param name="exceptions">The ref parameter of the method that this delegate encapsulates.</param>
        /// <param name="isFileContainingApplicationContext">The fifth parameter of the method that this delegate encapsulates.</param>
        public delegate R Ref2Ref3Func6<T0, T1, TRef2, TRef3, T4, R>(T0 configFileName, T1 applicationFileName, ref TRef2 assembliesPath, ref TRef3 exceptions, T4 isFileContainingApplicationContext);
        
        /// <summary>Represents the method that has two ref parameters and returns a value of the type parameter R.</summary>
        /// <typeparam name="T0">The type of the first parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T1">The type of the second parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T2">The type of the third parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="TRef3">The type of the fourth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="TRef4">The type of the fifth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T5">The type of the sixth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="R">The type of the return value of the method that this delegate encapsulates.</typeparam>
        /// <param name="this">The first parameter of the method that this delegate encapsulates.</param>
        /// <param name="configFileName">The second parameter of the method that this delegate encapsulates.</param>
        /// <param name="applicationFileName">The third parameter of the method that this delegate encapsulates.</param>
        /// <param name="assembliesPath">The ref parameter of the method that this delegate encapsulates.</param>
        /// <param name="exceptions">The ref parameter of the method that this delegate encapsulates.</param>
        /// <param name="isFileContainingApplicationContext">The sixth parameter of the method that this delegate encapsulates.</param>
        public delegate R Ref3Ref4Func7<T0, T1, T2, TRef3, TRef4, T5, R>(T0 @this, T1 configFileName, T2 applicationFileName, ref TRef3 assembliesPath, ref TRef4 exceptions, T5 isFileContainingApplicationContext);
        
        /// <summary>Represents the method that has one ref parameter and returns a value of the type parameter R.</summary>
        /// <typeparam name="T0">The type of the first parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T1">The type of the second parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T2">The type of the third parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T3">The type of the fourth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="TRef4">The type of the fifth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T5">The type of the sixth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="R">The type of the return value of the method that this delegate encapsulates.</typeparam>
        /// <param name="configFileName">The first parameter of the method that this delegate encapsulates.</param>
        /// <param name="assembliesPath">The second parameter of the method that this delegate encapsulates.</param>
        /// <param name="isWebApplicationModel">The third parameter of the method that this delegate encapsulates.</param>
        /// <param name="applicationFileName">The fourth parameter of the method that this delegate encapsulates.</param>
        /// <param name="exceptions">The ref parameter of the method that this delegate encapsulates.</param>
        /// <param name="isFileContainingApplicationContext">The sixth parameter of the method that this delegate encapsulates.</param>
        public delegate R Ref4Func7<T0, T1, T2, T3, TRef4, T5, R>(T0 configFileName, T1 assembliesPath, T2 isWebApplicationModel, T3 applicationFileName, ref TRef4 exceptions, T5 isFileContainingApplicationContext);
        
        /// <summary>Represents the method that has one ref parameter and returns a value of the type parameter R.</summary>
        /// <typeparam name="T0">The type of the first parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T1">The type of the second parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T2">The type of the third parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T3">The type of the fourth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T4">The type of the fifth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="TRef5">The type of the sixth parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T6">The type of the seventh parameter of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="R">The type of the return value of the method that this delegate encapsulates.</typeparam>
        /// <param name="this">The first parameter of the method that this delegate encapsulates.</param>
        /// <param name="configFileName">The second parameter of the method that this delegate encapsulates.</param>
        /// <param name="assembliesPath">The third parameter of the method that this delegate encapsulates.</param>
        /// <param name="isWebApplicationModel">The fourth parameter of the method that this delegate encapsulates.</param>
        /// <param name="applicationFileName">The fifth parameter of the method that this delegate encapsulates.</param>
        /// <param name="exceptions">The ref parameter of the method that this delegate encapsulates.</param>
        /// <param name="isFileContainingApplicationContext">The seventh parameter of the method that this delegate encapsulates.</param>
        public delegate R Ref5Func8<T0, T1, T2, T3, T4, TRef5, T6, R>(T0 @this, T1 configFileName, T2 assembliesPath, T3 isWebApplicationModel, T4 applicationFileName, ref TRef5 exceptions, T6 isFileContainingApplicationContext);
    }
}
