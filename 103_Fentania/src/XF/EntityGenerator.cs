/*
 * Turns a set of entity descriptions into C# source with CodeDOM and then loads or compiles that
 * source into an assembly that holds a generated XAF module. Generate rebuilds the compile unit,
 * gathers one EntityClass per entity or extension type in _classesToGenerate, emits
 * domain-component interfaces and logic classes through CreateEntityTypes, then the module class
 * through CreateModuleType, and prints the tree with the code provider. GetXFAssembly decides
 * whether to load a cached assembly file or to call Generate and compile, and CreateXFModule
 * instantiates the module type from the result. Entries in _classesToGenerate are kept for the
 * lifetime of the instance, so a repeated Generate calls Fill again on existing entries.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils.CodeGeneration;
using DevExpress.Persistent.Base;
using static DevExpress.Persistent.Base.Tracing;
using DevExpress.Utils.Design;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using Fentania.DC;
using Fentania.XF.Generator;
using AggregatedAttribute = DevExpress.ExpressApp.DC.AggregatedAttribute;

namespace Fentania.XF {
    /// <summary>
    /// Each instance caches its compile unit, generated assembly and temp folder, so repeated calls
    /// on the same object reuse them.
    /// </summary>
    public class EntityGenerator {
        #region Properties

        public XafApplication Application { get; private set; }
        public IEnumerable<EntityInfo> Entities { get; private set; }
        /// <summary>
        /// Keyed by the entity type or extension type. An entity and an extension that share a type
        /// merge into one EntityClass, which then yields one generated interface.
        /// </summary>
        private readonly Dictionary<Type, EntityClass> _classesToGenerate = new Dictionary<Type, EntityClass>();
        /// <summary>
        /// Replaced with a fresh unit by Generate whenever force is true or no unit was supplied.
        /// </summary>
        private CodeCompileUnit _compileUnit;
        /// <summary>
        /// Stays null until Generate runs unless a namespace is passed in. The two-argument GetType
        /// overload reads its Name and needs it set.
        /// </summary>
        private CodeNamespace _mainNamespace;
        private readonly CodeDomProvider _codeProvider;
        /// <summary>
        /// Prepended to the simple name of each real generated type. For example,
        /// GetRealTypeFullName of a type Shop.Order gives "Shop._Order".
        /// </summary>
        public const string Prefix = "_";
        public const string LogicSuffix = "Logic";

        #endregion

        /// <summary>
        /// Uses the C# provider and no main namespace, so Generate must build the tree before any
        /// type can be placed in the main namespace.
        /// </summary>
        public EntityGenerator(XafApplication application, IEnumerable<EntityInfo> entities, CodeCompileUnit compileUnit)
            : this(application, entities, compileUnit, new Microsoft.CSharp.CSharpCodeProvider(), null) {
        }

        /// <summary>
        /// Only codeProvider is checked. Application and entities may be null here, and a supplied
        /// compileUnit is reused by Generate only when force is false.
        /// </summary>
        public EntityGenerator(XafApplication application, IEnumerable<EntityInfo> entities, CodeCompileUnit compileUnit, CodeDomProvider codeProvider, CodeNamespace mainNamespace) {
            if(codeProvider == null) {
                throw new ArgumentNullException("codeProvider");
            }

            Application = application;
            Entities = entities;

            _compileUnit = compileUnit;
            _mainNamespace = mainNamespace;
            _codeProvider = codeProvider;
        }

        /// <summary>
        /// With force false and an existing compile unit, the current tree is printed again as it
        /// stands. Otherwise the whole tree is rebuilt from Entities first.
        /// </summary>
        public string Generate(bool force = true, bool saveToFile = false) {
            if(_compileUnit == null || force) {
                _compileUnit = new CodeCompileUnit();
                // The main namespace is added first, so the module type prints before the entity
                // namespaces that GetNamespace appends on demand.
                _mainNamespace = new CodeNamespace(Namespace);
                _compileUnit.Namespaces.Add(_mainNamespace);
                // Each entity is registered, and then each of its extensions, so every type in
                // Entities and in their Extensions gets a class entry.
                foreach(var entity in Entities) {
                    AddClassToGenerate(entity);
                    foreach(var _extension in entity.Extensions) {
                        AddClassToGenerate(_extension.Value);
                    }
                }
                // Both steps read the same dictionary. Entity interfaces and logic classes are
                // built before the module type, whose RegisterDC and exported-types list cover
                // every collected class.
                CreateEntityTypes();
                CreateModuleType();
            }
            var sb = new StringBuilder();
            // The "C" bracing style places each opening brace on its own line in the printed
            // source.
            var generatorOptions = new CodeGeneratorOptions { BracingStyle = "C" };
            _codeProvider.GenerateCodeFromCompileUnit(_compileUnit, new StringWriter(sb), generatorOptions);
            var sourceCode = sb.ToString();
            if(saveToFile) {
                SaveSourceCode(sourceCode);
            }
            return sourceCode;
        }

        private void CreateEntityTypes() {
            foreach(var entityClass in _classesToGenerate.Values) {
                CreateEntityType(entityClass);
            }
        }

        /// <summary>
        /// TryGetValue before Add means a second description of the same type fills the existing
        /// entry instead of making Dictionary.Add throw on a duplicate key.
        /// </summary>
        private void AddClassToGenerate(EntityInfo entityInfo) {
            EntityClass entityClass;
            if(!_classesToGenerate.TryGetValue(entityInfo.EntityType, out entityClass)) {
                entityClass = new EntityClass(entityInfo.EntityType);
                _classesToGenerate.Add(entityInfo.EntityType, entityClass);
            }
            entityClass.Fill(entityInfo);
        }

        /// <summary>
        /// Same merge-by-type rule as for entities, keyed by ExtensionType.
        /// </summary>
        private void AddClassToGenerate(EntityExtensionInfo extensionInfo) {
            EntityClass entityClass;
            if(!_classesToGenerate.TryGetValue(extensionInfo.ExtensionType, out entityClass)) {
                entityClass = new EntityClass(extensionInfo.ExtensionType);
                _classesToGenerate.Add(extensionInfo.ExtensionType, entityClass);
            }
            entityClass.Fill(extensionInfo);
        }


        /// <summary>
        /// Builds the module class in the main namespace. It derives from ModuleBase and implements
        /// IRegisterDCProvider. The initializer runs only if no type of that name exists yet.
        /// </summary>
        private void CreateModuleType() {
            var moduleType = GetType(ModuleTypeName,
                type => {
                    type.Attributes = MemberAttributes.Public;
                    type.BaseTypes.AddRange(new[] { new CodeTypeReference(typeof(ModuleBase), CodeTypeReferenceOptions.GlobalReference), new CodeTypeReference(typeof(IRegisterDCProvider), CodeTypeReferenceOptions.GlobalReference) });
                });
            // RegisterDC first gets one XafTypesInfo.Instance.RegisterEntity(name, typeof(full
            // name)) call per persistent class, then one
            // EntityFactory.Instance.RegisterRealEntityType call per entity class. Because the
            // loops run in sequence, every persistent registration precedes every entity mapping.
            var registerDCMethod = new CodeMemberMethod { Name = "RegisterDC", Attributes = MemberAttributes.Public };
            moduleType.Members.Add(registerDCMethod);
            foreach(var entityClass in _classesToGenerate.Values.Where(item => item.IsPersistent)) {
                registerDCMethod.Statements.AddRange(new CodeStatement[] { new CodeExpressionStatement(new CodeMethodInvokeExpression(new CodePropertyReferenceExpression(new CodeTypeReferenceExpression(typeof(XafTypesInfo)), "Instance"), "RegisterEntity",
                                                                                                      new CodePrimitiveExpression(entityClass.TypeName), new CodeTypeOfExpression(new CodeTypeReference(entityClass.TypeFullName, CodeTypeReferenceOptions.GlobalReference)))) });
            }
            foreach(var entityClass in _classesToGenerate.Values.Where(item => item.IsEntity)) {
                // Maps the described entity type to the generated interface, e.g.
                // typeof(Shop.Order) to typeof the generated full type name.
                registerDCMethod.Statements.AddRange(new CodeStatement[] { new CodeExpressionStatement(new CodeMethodInvokeExpression(new CodePropertyReferenceExpression(new CodeTypeReferenceExpression(typeof(EntityFactory)), "Instance"), "RegisterRealEntityType",
                                                                                                      new CodeTypeOfExpression(new CodeTypeReference(entityClass.EntityInfo.EntityType, CodeTypeReferenceOptions.GlobalReference)), new CodeTypeOfExpression(new CodeTypeReference(entityClass.TypeFullName, CodeTypeReferenceOptions.GlobalReference)))) });
            }
            // The Setup override calls base.Setup(application) and then this.RegisterDC(), so
            // registration happens after the base module has been set up.
            var setupMethod = new CodeMemberMethod { Name = "Setup", Attributes = MemberAttributes.Public | MemberAttributes.Override };
            setupMethod.Parameters.Add(new CodeParameterDeclarationExpression(new CodeTypeReference(typeof(XafApplication), CodeTypeReferenceOptions.GlobalReference), "application"));
            setupMethod.Statements.AddRange(new CodeStatement[] { new CodeExpressionStatement(new CodeMethodInvokeExpression(new CodeBaseReferenceExpression(), "Setup", new CodeArgumentReferenceExpression("application"))),
                                                                  new CodeExpressionStatement(new CodeMethodInvokeExpression(new CodeThisReferenceExpression(), "RegisterDC")) });
            moduleType.Members.Add(setupMethod);

            // GetDeclaredExportedTypes is emitted as a protected override returning
            // IEnumerable<Type>. Its body returns a new Type array.
            var typeInfos = new CodeMemberMethod { Name = "GetDeclaredExportedTypes", Attributes = MemberAttributes.Family | MemberAttributes.Override, ReturnType = new CodeTypeReference(typeof(IEnumerable<>).FullName, new CodeTypeReference(typeof(Type), CodeTypeReferenceOptions.GlobalReference)) { Options = CodeTypeReferenceOptions.GlobalReference } };
            // The array holds typeof(EntityInfo.RealEntityType) for each collected class, in
            // dictionary order. An empty dictionary yields an empty array.
            typeInfos.Statements.AddRange(new CodeStatement[] { new CodeMethodReturnStatement(new CodeArrayCreateExpression(new CodeTypeReference(typeof(Type), CodeTypeReferenceOptions.GlobalReference), _classesToGenerate.Values.Select(item => new CodeTypeOfExpression(new CodeTypeReference(item.EntityInfo.RealEntityType, CodeTypeReferenceOptions.GlobalReference))).OfType<CodeExpression>().ToArray())) });
            moduleType.Members.Add(typeInfos);
        }

        /// <summary>
        /// Emits the domain-component interface named TypeName into the namespace of the class's
        /// base type. All attributes are set inside the initializer, which GetType calls only when
        /// the interface is first created.
        /// </summary>
        private void CreateEntityType(EntityClass entityClass) {
            var entityType = GetType(entityClass.BaseType.Namespace, entityClass.TypeName, type => {
                type.IsInterface = true;
                // The generated interface inherits the base type and then each extra base type, in
                // the order ExtraBaseTypes lists them.
                type.BaseTypes.Add(new CodeTypeReference(entityClass.BaseType, CodeTypeReferenceOptions.GlobalReference));
                foreach(var extraBaseType in entityClass.ExtraBaseTypes) {
                    type.BaseTypes.Add(new CodeTypeReference(extraBaseType, CodeTypeReferenceOptions.GlobalReference));
                }
                type.CustomAttributes.AddRange(new[] { new CodeAttributeDeclaration(new CodeTypeReference(typeof(DomainComponentAttribute), CodeTypeReferenceOptions.GlobalReference)) });
                // When inheritance is mapped, the interface is tagged with
                // MapInheritance(MapInheritanceType.ParentTable).
                if (entityClass.IsMapInheritance) {
                    type.CustomAttributes.AddRange(new[] { new CodeAttributeDeclaration(new CodeTypeReference(typeof(MapInheritanceAttribute), CodeTypeReferenceOptions.GlobalReference),
                                                              new CodeAttributeArgument(new CodePropertyReferenceExpression(new CodeTypeReferenceExpression(new CodeTypeReference(typeof(MapInheritanceType), CodeTypeReferenceOptions.GlobalReference)), "ParentTable"))) });
                }
                // Exactly one of the two branches applies. A non-persistent class gets
                // NonPersistentDc, and a persistent one gets AggregatedTo(typeof(the described
                // entity type)).
                if (!entityClass.IsPersistent) {
                    type.CustomAttributes.AddRange(new[] { new CodeAttributeDeclaration(new CodeTypeReference(typeof(NonPersistentDcAttribute), CodeTypeReferenceOptions.GlobalReference)) });
                }
                if (entityClass.IsPersistent) {
                    type.CustomAttributes.AddRange(new[] { new CodeAttributeDeclaration(new CodeTypeReference(typeof(AggregatedToAttribute), CodeTypeReferenceOptions.GlobalReference),
                                                              new CodeAttributeArgument(new CodeTypeOfExpression(new CodeTypeReference(entityClass.EntityInfo.EntityType, CodeTypeReferenceOptions.GlobalReference)))) });
                }
                // The DeferredDeletion setting of the base type is copied onto the generated
                // interface with the same Enabled value. Without that attribute on the base, none
                // is emitted.
                var baseTypeInfo = XafTypesInfo.Instance.FindTypeInfo(entityClass.BaseType);
                var deferredDeletionAttribute = baseTypeInfo.FindAttribute<DeferredDeletionAttribute>();
                if (deferredDeletionAttribute != null) {
                    type.CustomAttributes.Add(new CodeAttributeDeclaration(new CodeTypeReference(typeof(DeferredDeletionAttribute), CodeTypeReferenceOptions.GlobalReference),
                                                              new CodeAttributeArgument(new CodePrimitiveExpression(deferredDeletionAttribute.Enabled))));
                }
            });
            // An entity gets one property per non-embedded extension. Each property is typed with
            // the extension's real type, e.g. "Shop._OrderNotes", and marked Aggregated,
            // ExpandObjectMembers and VisibleInListView(false).
            if(entityClass.IsEntity) {
                foreach(var extensionInfo in entityClass.EntityInfo.Extensions.Values.Where(extension => !extension.IsEmbedded)) {
                    var extensionProperty = new CodeMemberProperty { Name = extensionInfo.PropertyName, Type = new CodeTypeReference(GetRealTypeFullName(extensionInfo.ExtensionType), CodeTypeReferenceOptions.GlobalReference) };
                    // The ExpandObjectMembers argument is written as the enum member whose name
                    // ToString returns for the configured value.
                    extensionProperty.CustomAttributes.AddRange(new[] { new CodeAttributeDeclaration(new CodeTypeReference(typeof(AggregatedAttribute), CodeTypeReferenceOptions.GlobalReference)),
                        new CodeAttributeDeclaration(new CodeTypeReference(typeof(ExpandObjectMembersAttribute), CodeTypeReferenceOptions.GlobalReference),
                                                          new CodeAttributeArgument(new CodePropertyReferenceExpression(new CodeTypeReferenceExpression(new CodeTypeReference(typeof(ExpandObjectMembers), CodeTypeReferenceOptions.GlobalReference)), extensionInfo.ExpandObjectMembers.ToString()))),
                        new CodeAttributeDeclaration(new CodeTypeReference(typeof(VisibleInListViewAttribute), CodeTypeReferenceOptions.GlobalReference), new CodeAttributeArgument(new CodePrimitiveExpression(false)))});
                    // On an interface, HasGet and HasSet produce a bare get; set; declaration with
                    // no body.
                    extensionProperty.HasGet = true;
                    extensionProperty.HasSet = true;
                    entityType.Members.Add(extensionProperty);
                }
            }

            // A non-embedded extension gets a back property, named by BackPropertyName, that
            // points to the real type of its owning entity.
            if(entityClass.IsEntityExtension && !entityClass.ExtensionInfo.IsEmbedded) {
                var instanceProperty = new CodeMemberProperty { Name = entityClass.ExtensionInfo.BackPropertyName, Type = new CodeTypeReference(GetRealTypeFullName(entityClass.ExtensionInfo.EntityInfo.EntityType), CodeTypeReferenceOptions.GlobalReference), HasGet = true, HasSet = true };
                entityType.Members.Add(instanceProperty);
            }

            // The logic class sits in the same namespace as the interface and derives from
            // DomainLogicBase of the interface type. DomainLogic(typeof(interface)) ties the two
            // together, and a public constructor passes instance on to the base.
            if(entityClass.IsDomainLogicRequired) {
                var logicTypeName = entityClass.LogicTypeName;
                var logicTypeNamespace = entityClass.BaseType.Namespace;
                var logicType = GetType(logicTypeNamespace, logicTypeName,
                    type => {
                        type.BaseTypes.Add(new CodeTypeReference(typeof(DomainLogicBase<>).FullName, new CodeTypeReference(entityClass.TypeFullName, CodeTypeReferenceOptions.GlobalReference)) { Options = CodeTypeReferenceOptions.GlobalReference });
                        type.CustomAttributes.AddRange(new[] { new CodeAttributeDeclaration(new CodeTypeReference(typeof(DomainLogicAttribute), CodeTypeReferenceOptions.GlobalReference), new CodeAttributeArgument(new CodeTypeOfExpression(new CodeTypeReference(entityClass.TypeFullName, CodeTypeReferenceOptions.GlobalReference)))) });
                        var constructor = new CodeConstructor { Attributes = MemberAttributes.Public };
                        constructor.Parameters.AddRange(new[] { new CodeParameterDeclarationExpression(new CodeTypeReference(entityClass.TypeFullName, CodeTypeReferenceOptions.GlobalReference), "instance") });
                        constructor.BaseConstructorArgs.Add(new CodeVariableReferenceExpression("instance"));
                        type.Members.Add(constructor);

                    });
                if(entityClass.IsEntity) {
                    if(entityClass.EntityInfo.Extensions.Values.Any(extension => !extension.IsEmbedded)) {
                        foreach(var extensionInfo in entityClass.EntityInfo.Extensions.Values.Where(extension => !extension.IsEmbedded)) {
                            // AfterChange_X is emitted as: if (this.Instance.X != null)
                            // this.Instance.X.Back = this.Instance. Assigning an extension object
                            // therefore points its back property at the owner.
                            var method = new CodeMemberMethod { Name = String.Format("AfterChange_{0}", extensionInfo.PropertyName), Attributes = MemberAttributes.Final | MemberAttributes.Public };
                            method.Statements.AddRange(new[] { new CodeConditionStatement(new CodeBinaryOperatorExpression(new CodePropertyReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"), extensionInfo.PropertyName), CodeBinaryOperatorType.IdentityInequality, new CodePrimitiveExpression(null)),
                                new CodeStatement[] { new CodeAssignStatement(new CodePropertyReferenceExpression(new CodePropertyReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"), extensionInfo.PropertyName), extensionInfo.BackPropertyName), new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance")) }) });
                            logicType.Members.Add(method);
                        }
                        // The AfterConstruction method is searched for by name before one is
                        // created, and the resulting method is then added to the logic class.
                        var afterConstructionMethod = logicType.Members.OfType<CodeMemberMethod>().FirstOrDefault(member => member.Name == "AfterConstruction");
                        if(afterConstructionMethod == null) {
                            afterConstructionMethod = new CodeMemberMethod { Name = "AfterConstruction", Attributes = MemberAttributes.Final | MemberAttributes.Public };
                        }
                        logicType.Members.Add(afterConstructionMethod);
                        // Only extensions marked AutoCreate get this step. If Instance.X is null
                        // after construction, it is assigned ObjectSpace.CreateObject of the
                        // extension's real type.
                        foreach(var extensionInfo in entityClass.EntityInfo.Extensions.Values.Where(extension => !extension.IsEmbedded && extension.AutoCreate)) {
                            afterConstructionMethod.Statements.AddRange(new[] { new CodeConditionStatement(new CodeBinaryOperatorExpression(new CodePropertyReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"), extensionInfo.PropertyName), CodeBinaryOperatorType.IdentityEquality, new CodePrimitiveExpression(null)),
                                new CodeStatement[] { new CodeAssignStatement(new CodePropertyReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"), extensionInfo.PropertyName), new CodeMethodInvokeExpression(new CodeMethodReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "ObjectSpace"), "CreateObject", new CodeTypeReference(GetRealTypeFullName(extensionInfo.ExtensionType), CodeTypeReferenceOptions.GlobalReference)))) }) });
                        }
                    }
                }
                // For a non-embedded extension, GetEntity returns Instance.Back as IXFEntity. The
                // return is inserted at index 0 so it is the first statement of the method found
                // by name.
                if(entityClass.IsEntityExtension && !entityClass.ExtensionInfo.IsEmbedded) {
                    var entityMethod = new CodeMemberMethod { Name = "GetEntity", Attributes = MemberAttributes.Final | MemberAttributes.Public, ReturnType = new CodeTypeReference(typeof(IXFEntity), CodeTypeReferenceOptions.GlobalReference) };
                    logicType.Members.Add(entityMethod);
                    var existingEntityMethod = logicType.Members.OfType<CodeMemberMethod>().First(member => member.Name == "GetEntity");
                    existingEntityMethod.Statements.Insert(0, new CodeMethodReturnStatement(new CodePropertyReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"), entityClass.ExtensionInfo.BackPropertyName)));
                }
            }
        }
        /// <summary>
        /// For example, a type Order gives "_Order". No namespace is included.
        /// </summary>
        public static string GetRealTypeName(Type info) {
            return String.Format("{0}{1}", Prefix, info.Name);
        }
        public static string GetRealTypeFullName(Type info) {
            return String.Format("{0}.{1}{2}", info.Namespace, Prefix, info.Name);
        }
        /// <summary>
        /// Finds a namespace by exact name or creates it and appends it to the compile unit, so
        /// each namespace name appears once.
        /// </summary>
        private CodeNamespace GetNamespace(string namespaceName) {
            var ns = _compileUnit.Namespaces.OfType<CodeNamespace>().FirstOrDefault(item => item.Name == namespaceName);
            if(ns != null) {
                return ns;
            }
            ns = new CodeNamespace(namespaceName);
            _compileUnit.Namespaces.Add(ns);
            return ns;
        }
        /// <summary>
        /// An existing declaration of the same name is returned without running initialize, so
        /// later callers cannot change its base types or attributes.
        /// </summary>
        private CodeTypeDeclaration GetType(string namespaceName, string typeName, Action<CodeTypeDeclaration> initialize) {
            var ns = GetNamespace(namespaceName);
            var result = ns.Types.OfType<CodeTypeDeclaration>().FirstOrDefault(item => item.Name == typeName);
            if(result != null) {
                return result;
            }
            result = new CodeTypeDeclaration(typeName);
            initialize(result);
            ns.Types.Add(result);
            return result;
        }
        /// <summary>
        /// Places the type in the main namespace, so _mainNamespace must already be set.
        /// </summary>
        private CodeTypeDeclaration GetType(string typeName, Action<CodeTypeDeclaration> initialize) {
            return GetType(_mainNamespace.Name, typeName, initialize);
        }

        #region Assembly

        public string OutputFileName { get; set; }

        /// <summary>
        /// These constants combine to "Fentania.GeneratedXF.GeneratedXFModule", the name
        /// GetXFModuleType looks up.
        /// </summary>
        public const string Namespace = "Fentania.GeneratedXF";
        public const string ModuleTypeName = "GeneratedXFModule";
        public const string ModuleTypeFullName = Namespace + "." + ModuleTypeName;

        [Obsolete("Use XFAssemblyFileName instead.")]
        public const string EntityAssemblyFileName = "XFAssembly.dll";
        public const string XFAssemblyFileName = "XFAssembly.dll";
        /// <summary>
        /// The source file name replaces the assembly file name in GetXFSourceCodeFilePath, so both
        /// files sit side by side.
        /// </summary>
        public const string SourceCodeFileName = "XFAssembly.cs";

        [Obsolete("Use GetXFModuleType() inststed.")]
        public static Type GetEntitiesModuleType(Assembly assembly) {
            return GetXFModuleType(assembly);
        }

        /// <summary>
        /// Assembly.GetType returns null when no type has that full name.
        /// </summary>
        public static Type GetXFModuleType(Assembly assembly) {
            return assembly.GetType(ModuleTypeFullName);
        }
        /// <summary>
        /// Static and only ever appended to, so it holds every assembly compiled in the process by
        /// any instance.
        /// </summary>
        private static readonly List<Assembly> _compiledAssemblies = new List<Assembly>();
        private Assembly _generatedAssembly;

        /// <summary>
        /// Without an Application, this stays true, so each GetXFAssembly call builds again even
        /// when an assembly is already held.
        /// </summary>
        private bool NeedToBuild {
            get {
                return _generatedAssembly == null || Application == null;
            }
        }

        [Obsolete("Use GetXFAssembly() instead.")]
        public Assembly GetEntitiesAssembly() {
            return GetXFAssembly();
        }

        public Assembly GetXFAssembly() {
            Tracer.LogText("Try to load XF Assembly...");
            // In design mode the file path is null. File.Exists(null) is false, so the code is
            // always generated and compiled there, and the source is not saved.
            var runTimeMode = !DesignTimeTools.IsDesignMode;
            var generatedAssemblyFile = runTimeMode ? GetXFAssemblyFilePath() : null;
            // A module version change deletes the cached assembly file before the existence check
            // below, so the stale file is recompiled rather than loaded. If the delete fails, the
            // old file stays and the code is compiled in memory instead.
            if(Application != null && !Application.IsActualModulesVersionInfo()) {
                if(!ResetGeneratedAssembly(generatedAssemblyFile)) {
                    generatedAssemblyFile = null;
                }
            }
            if(NeedToBuild) {
                if(File.Exists(generatedAssemblyFile)) {
                    Tracer.LogVerboseText("XF Assembly is up-to-date.");
                    _generatedAssembly = Assembly.LoadFrom(generatedAssemblyFile);
                } else {
                    Tracer.LogVerboseText("Try to generate code...");
                    // Source is written to disk only at run time with a debugger attached.
                    string sourceCode = Generate(force: true, saveToFile: Debugger.IsAttached && runTimeMode);
                    var codeCompiler = new CSCodeCompiler { IsDebug = true };
                    // References come from IXFEntity, every entity type and every extension type,
                    // so the compiled code can resolve the interfaces it derives from.
                    var referencesCollector = new EntityReferencesCollector();
                    referencesCollector.Add(typeof(IXFEntity));
                    referencesCollector.AddRange(Entities.Select(entity => entity.EntityType));
                    referencesCollector.AddRange(Entities.SelectMany(entity => entity.Extensions.Values.Select(extension => extension.ExtensionType)));
                    var referencedAssemblies = referencesCollector.Collect();
                    Tracer.LogVerboseText("Try to compile generated code...");
                    // The compiler receives the target path. With a null path it compiles in
                    // memory, as the comment above describes.
                    _generatedAssembly = codeCompiler.Compile(sourceCode, referencedAssemblies, generatedAssemblyFile);
                    _compiledAssemblies.Add(_generatedAssembly);
                    Tracer.LogVerboseText("XF Assembly is compiled successfully.");
                }
            }
            // An assembly loaded in memory has an empty Location, which is logged as "<inmemory>".
            Tracer.LogText("XF Assembly '{0}' is loaded successfully.", String.IsNullOrEmpty(_generatedAssembly.Location) ? "<inmemory>" : _generatedAssembly.Location);
            return _generatedAssembly;
        }

        /// <summary>
        /// With no Application the path is null and nothing is written. IO and other errors are
        /// logged and not rethrown, so generation continues.
        /// </summary>
        public void SaveSourceCode(string sourceCode) {
            var xfSourceCodeFilePath = GetXFSourceCodeFilePath();
            if(string.IsNullOrEmpty(xfSourceCodeFilePath)) {
                return;
            }
            // Logs the full path as a file URI so it can be opened from the log.
            Tracer.LogText("XF source code file: {0}", new Uri(new FileInfo(xfSourceCodeFilePath).FullName).AbsoluteUri);
            try {
                var directory = new FileInfo(xfSourceCodeFilePath).Directory;
                // A path whose directory cannot be resolved is turned into an IOException, which
                // the catch below logs.
                if(directory == null) 
                    throw new IOException("Temp directory not found");
                if(!directory.Exists)
                    directory.Create();
                // FileMode.Create overwrites any earlier source file. FileShare.Read lets others
                // read the file while it is written.
                using(var streamWriter = new StreamWriter(new FileStream(xfSourceCodeFilePath, FileMode.Create, FileAccess.Write, FileShare.Read), Encoding.UTF8)) {
                    streamWriter.WriteLine(sourceCode);
                    streamWriter.Close();
                }
            }
            catch(Exception e) {
                Tracer.LogError(e);
            }
        }

        [Obsolete("Use CreateXFModule() instead.")]
        public ModuleBase CreateEntitiesModule() {
            return CreateXFModule();
        }

        /// <summary>
        /// Loads or compiles the assembly first, then creates the module through reflection. This
        /// needs the module type to exist in that assembly.
        /// </summary>
        public ModuleBase CreateXFModule() {
            return (ModuleBase) ReflectionHelper.CreateObject(GetXFModuleType(GetXFAssembly()));
        }

        private string _tempFolder;

        /// <summary>
        /// Computed once per instance and then cached. The path is
        /// UserProfile\AppData\Local\Temp\Fentania\&lt;ApplicationName&gt;\&lt;random name&gt;, so
        /// two instances get different folders. It reads Application.ApplicationName.
        /// </summary>
        private string GetTempFolder() {
            return
                _tempFolder ??
                (_tempFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                    "AppData\\Local\\Temp\\Fentania", Application.ApplicationName, Path.GetRandomFileName()));

        }

        /// <summary>
        /// With no Application, there is no path, and the caller falls back to in-memory
        /// compilation.
        /// </summary>
        private string GetXFAssemblyFilePath() {
            if(Application == null)
                return null;
            var applicationDcAssemblyPath = XafApplicationExtensions.GetDcAssemblyFilePath(Application);
            var applicationDcAssemblyName = Application.DcAssemblyFileName();
            // When the application has a DC assembly path, that file name is replaced with
            // XFAssembly.dll. For example, "bin\App.Dc.dll" with name "App.Dc.dll" gives
            // "bin\XFAssembly.dll". String.Replace changes every occurrence of the name in the
            // path.
            if(!String.IsNullOrEmpty(applicationDcAssemblyPath))
                return applicationDcAssemblyPath.Replace(applicationDcAssemblyName, XFAssemblyFileName);
            // Without a DC assembly path, the file goes into the per-instance temp folder.
            var tempFolder = GetTempFolder();
            return Path.Combine(tempFolder, XFAssemblyFileName);
        }

        private string GetXFSourceCodeFilePath() {
            if(Application == null)
                return null;
            // The source file path mirrors the assembly path, with XFAssembly.dll replaced by
            // XFAssembly.cs.
            var xfAssemblyFilePath = GetXFAssemblyFilePath();
            if(!String.IsNullOrEmpty(xfAssemblyFilePath))
                return xfAssemblyFilePath.Replace(XFAssemblyFileName, SourceCodeFileName);
            var tempFolder = GetTempFolder();
            return Path.Combine(tempFolder, SourceCodeFileName);
        }

        /// <summary>
        /// Returns false if the file exists but cannot be deleted; the caller then compiles in
        /// memory.
        /// </summary>
        private bool ResetGeneratedAssembly(string generatedAssemblyFile) {
            // A null path or a missing file counts as success, so the caller keeps its path and
            // compiles to it.
            if(File.Exists(generatedAssemblyFile)) {
                try {
                    File.Delete(generatedAssemblyFile);
                }
                catch(Exception) {
                    Tracer.LogError("Can't delete file '{0}'. Try to delete manually", new FileInfo(generatedAssemblyFile).FullName);
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
