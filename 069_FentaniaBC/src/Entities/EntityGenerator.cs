/*
 * Generates C# source for domain-component interfaces and their logic classes from entity and
 * extension descriptions, then compiles or loads it as an assembly and exposes the XAF module it
 * contains. Generate gathers one EntityClass per type in _classesToGenerate, then emits an
 * interface and a logic class for each, plus a module type whose Setup registers them.
 * GetEntitiesAssembly reuses an existing assembly file when the application's module version info
 * is current, and otherwise regenerates and compiles it. Compiled assemblies are kept in a static,
 * locked list so later compilations leave them out of their reference set.
 */
namespace Fentania.BC.Entities {
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System.Reflection;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Security;
    using DevExpress.ExpressApp.DC;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Utils.CodeGeneration;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using Generator;
    
	public class EntityGenerator {
		public const String Prefix = "_";
		public const String LogicSuffix = "Logic";
		public const String ModuleTypeName = "GeneratedEntitiesModule";
		public const String ModuleTypeFullName = "Fentania.GeneratedEntities.GeneratedEntitiesModule";
		public const String Namespace = "Fentania.GeneratedEntities";
		public const String EntityAssemblyFileName = "EntityAssembly.dll";

		readonly CodeCompileUnit compileUnit;
		readonly CodeNamespace mainNamespace;
		readonly CodeDomProvider codeProvider;
		/// <summary>
		/// Filled once by the static constructor with the executing assembly's location followed by
		/// the location of each assembly it references.
		/// </summary>
		static readonly String[] referencedAssemblies;
		/// <summary>
		/// Shared by all instances and guarded by locking on itself; holds every assembly this
		/// class has compiled so ReferencedAssemblies can leave them out.
		/// </summary>
		static readonly List<Assembly> compiledAssemblies;
		
		public XafApplication Application { get; private set; }
		public IEnumerable<EntityInfo> Entities { get; private set; } 

		static EntityGenerator() {
			compiledAssemblies = new List<Assembly>();
			// Slot 0 holds this assembly's own location, so the array is one longer than the
			// reference list and each reference lands at index i + 1.
			AssemblyName[] referencedAssemblyNames = Assembly.GetExecutingAssembly().GetReferencedAssemblies();
			referencedAssemblies = new string[referencedAssemblyNames.Length + 1];
			referencedAssemblies[0] = Assembly.GetExecutingAssembly().Location;
			for (int i = 0; i < referencedAssemblyNames.Length; i++) {
				referencedAssemblies[i + 1] = Assembly.Load(referencedAssemblyNames[i]).Location;
			}
		}

		/// <summary>
		/// One EntityClass per CLR type; an entity and an extension that map to the same type share
		/// one entry and are both filled into it.
		/// </summary>
		private readonly Dictionary<Type, Generator.EntityClass> _classesToGenerate = new Dictionary<Type, Generator.EntityClass>();
		/// <summary>
		/// Only compileUnit, mainNamespace and codeProvider are checked for null; application and
		/// entities are stored as given, and the source file name defaults to EntitiesAssembly.cs.
		/// </summary>
		public EntityGenerator(XafApplication application, IEnumerable<EntityInfo> entities, CodeCompileUnit compileUnit, CodeDomProvider codeProvider, CodeNamespace mainNamespace) {
			if(compileUnit == null) {
				throw new ArgumentNullException("compileUnit");
			}
			if(mainNamespace == null) {
				throw new ArgumentNullException("mainNamespace");
			}
			if(codeProvider == null) {
				throw new ArgumentNullException("codeProvider");
			}
			SourceCodeFileName = "EntitiesAssembly.cs";
			Application = application;
			Entities = entities;
			this.compileUnit = compileUnit;
			this.mainNamespace = mainNamespace;
			this.codeProvider = codeProvider;
		}

		/// <summary>
		/// Builds the compiler reference list from the assemblies loaded in the current AppDomain
		/// at call time, skipping the core library that holds System.Type and any assembly this
		/// class compiled itself.
		/// </summary>
		static string[] ReferencedAssemblies {
			get {
				Assembly[] assemblies;
				List<string> references;
				string[] result;
				// Shares the lock with GetEntitiesAssembly, so a compile that is being recorded
				// cannot interleave with this enumeration.
				lock (compiledAssemblies) {
					assemblies = AppDomain.CurrentDomain.GetAssemblies();
					references = new List<string>();
					foreach (Assembly assembly in assemblies) {
						try {
							if (assembly == typeof(Type).Assembly) {
								continue;
							}
							if (compiledAssemblies.Contains(assembly)) {
								continue;
							}
							references.Add(assembly.Location);
						}
						catch (NotSupportedException) {
						}
						catch (Exception ex) {
							Tracing.Tracer.LogWarning("Assembly: {0}", assembly);
							Tracing.Tracer.LogWarning(ex.ToString());
						}
					}
					result = references.ToArray();
				}
				return result;
			}
		}
		public string SourceCodeFileName { get; set; }
		/// <summary>
		/// Must run after construction and before compiling: it registers the main namespace,
		/// collects classes from Entities and their extensions, and then emits entity types and the
		/// module type, because both emitters read _classesToGenerate.
		/// </summary>
		public string Generate(bool saveToFile = false) {
			compileUnit.Namespaces.Add(mainNamespace);
			// Lets the generated code refer to types of this namespace without qualification.
			mainNamespace.Imports.Add(new CodeNamespaceImport("global::Fentania.BC.Entities"));
			foreach(EntityInfo info in Entities) {
				AddClassToGenerate(info);
				foreach(KeyValuePair<Type, EntityExtensionInfo> extensionPair in info.Extensions) {
					AddClassToGenerate(extensionPair.Value);
				}
			}
			CreateEntityTypes();
			CreateModuleType();
			StringBuilder resultBuilder = new StringBuilder();
			// "C" bracing places opening braces on their own lines in the emitted text.
			CodeGeneratorOptions options = new CodeGeneratorOptions { BracingStyle = "C" };
			codeProvider.GenerateCodeFromCompileUnit(compileUnit, new StringWriter(resultBuilder), options);
			string result = resultBuilder.ToString();
			if(saveToFile) {
				SaveSourceCode(result);
			}
			return result;
		}
		private void CreateEntityTypes() {
			foreach(Generator.EntityClass info in _classesToGenerate.Values) {
				CreateEntityType(info);
			}
		}
		/// <summary>
		/// Creates the EntityClass entry on the first sighting of a type, then fills it from this
		/// info; a repeated type only adds another Fill to the same entry.
		/// </summary>
		private void AddClassToGenerate(EntityInfo entityInfo) {
			Generator.EntityClass entityClass = null;
			if(!_classesToGenerate.TryGetValue(entityInfo.EntityType, out entityClass)) {
				entityClass = new Generator.EntityClass(entityInfo.EntityType);
				_classesToGenerate.Add(entityInfo.EntityType, entityClass);
			}
			entityClass.Fill(entityInfo);
		}
		private void AddClassToGenerate(EntityExtensionInfo extensionInfo) {
			Generator.EntityClass entityClass = null;
			if(!_classesToGenerate.TryGetValue(extensionInfo.ExtensionType, out entityClass)) {
				entityClass = new Generator.EntityClass(extensionInfo.ExtensionType);
				_classesToGenerate.Add(extensionInfo.ExtensionType, entityClass);
			}
			entityClass.Fill(extensionInfo);
		}
		/// <summary>
		/// Emits a public ModuleBase subclass in the main namespace whose Setup calls
		/// base.Setup(application) first and then a private RegisterDC method that registers the
		/// generated types.
		/// </summary>
		private void CreateModuleType() {
			CodeTypeDeclaration moduleType = GetType(ModuleTypeName, delegate(CodeTypeDeclaration info) {
				info.Attributes = MemberAttributes.Public;
				info.BaseTypes.Add(new CodeTypeReference(typeof(ModuleBase)));
			});
			CodeMemberMethod method = new CodeMemberMethod {
				Name = "RegisterDC",
				Attributes = MemberAttributes.Private
			};
			moduleType.Members.Add(method);
			// Persistent classes get XafTypesInfo.Instance.RegisterEntity(name, typeof(fullName));
			// for a class named _Customer this registers the string "_Customer" with typeof of its
			// full name.
			foreach(EntityClass entityClass in _classesToGenerate.Values.Where((a) => a.IsPersistent)) {
				method.Statements.AddRange(new CodeStatement[]{
					new CodeExpressionStatement(new CodeMethodInvokeExpression(new CodePropertyReferenceExpression(
						new CodeTypeReferenceExpression(typeof(XafTypesInfo)), "Instance"), "RegisterEntity", new CodeExpression[] {
						new CodePrimitiveExpression(entityClass.TypeName),
						new CodeTypeOfExpression(entityClass.TypeFullName)
					}))});
			}
			// Classes that represent entities also map the original entity type to the generated
			// type through EntityFactory.Instance.RegisterRealEntityType.
			foreach(EntityClass entityClass in _classesToGenerate.Values.Where((a) => a.IsEntity)) {
				method.Statements.AddRange(new CodeStatement[] {
					new CodeExpressionStatement(new CodeMethodInvokeExpression(
						new CodePropertyReferenceExpression(
							new CodeTypeReferenceExpression(typeof(EntityFactory)),
							"Instance"),
						"RegisterRealEntityType",
						new CodeTypeOfExpression(entityClass.EntityInfo.EntityType),
						new CodeTypeOfExpression(entityClass.TypeFullName)
					))
				});
			}
			{
				CodeMemberMethod setupMethod = new CodeMemberMethod {
					Name = "Setup",
					Attributes = MemberAttributes.Override | MemberAttributes.Public
				};
				setupMethod.Parameters.Add(new CodeParameterDeclarationExpression(typeof(XafApplication), "application"));
				setupMethod.Statements.AddRange(new CodeStatement[]{
					new CodeExpressionStatement(new CodeMethodInvokeExpression(new CodeBaseReferenceExpression(), "Setup", new CodeArgumentReferenceExpression("application"))),
					new CodeExpressionStatement(new CodeMethodInvokeExpression(new CodeThisReferenceExpression(), "RegisterDC"))
				});
				moduleType.Members.Add(setupMethod);
			}
		}
		/// <summary>
		/// Emits the interface for one class into its base type's namespace, adds navigation
		/// properties between an entity and its non-embedded extensions, and emits a matching logic
		/// class that keeps those links in step.
		/// </summary>
		private void CreateEntityType(EntityClass entityClass) {
			// The initializer runs only when no type of this name exists yet in that namespace, so
			// base types and attributes are set once per type.
			CodeTypeDeclaration type = GetType(entityClass.BaseType.Namespace, entityClass.TypeName, delegate(CodeTypeDeclaration info) {
				info.IsInterface = true;
				info.BaseTypes.Add(new CodeTypeReference(entityClass.BaseType));
				foreach(string s in entityClass.ExtraBaseTypes){
					info.BaseTypes.Add(new CodeTypeReference(s));
				}
				info.CustomAttributes.AddRange(new CodeAttributeDeclaration[] {
					new CodeAttributeDeclaration(new CodeTypeReference(typeof(DomainComponentAttribute)))
				});
				if(entityClass.IsMapInheritance) {
					info.CustomAttributes.AddRange(new CodeAttributeDeclaration[] {
						new CodeAttributeDeclaration(new CodeTypeReference(typeof(MapInheritanceAttribute)), new CodeAttributeArgument( new CodePropertyReferenceExpression(new CodeTypeReferenceExpression(typeof(MapInheritanceType)), "ParentTable")))
					});
				}
				if(!entityClass.IsPersistent){
					info.CustomAttributes.AddRange(new CodeAttributeDeclaration[]{
						new CodeAttributeDeclaration(new CodeTypeReference(typeof(NonPersistentDcAttribute)))
					});
				}
				// Copies the DeferredDeletion setting, if any, from the base type's XAF type info
				// onto the generated interface with the same Enabled value.
				ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(entityClass.BaseType);
				DeferredDeletionAttribute attr = typeInfo.FindAttribute<DeferredDeletionAttribute>();
				if(attr != null) {
					info.CustomAttributes.Add(
						new CodeAttributeDeclaration(
							new CodeTypeReference(typeof(DeferredDeletionAttribute)),
							new CodeAttributeArgument(new CodePrimitiveExpression(attr.Enabled))));
				}
			});

			if(entityClass.IsEntity) {
				// Each non-embedded extension becomes an aggregated property typed as the
				// generated extension interface; embedded extensions get no property here.
				foreach(EntityExtensionInfo extensionInfo in entityClass.EntityInfo.Extensions.Values.Where(a => !a.IsEmbedded)) {

					CodeMemberProperty property = new CodeMemberProperty {
						Name = extensionInfo.PropertyName,
						Type = new CodeTypeReference(GetRealExtensionTypeFullName(extensionInfo))
					};
					property.CustomAttributes.AddRange(new CodeAttributeDeclaration[]{
						new CodeAttributeDeclaration(new CodeTypeReference(typeof(AggregatedAttribute))),
						new CodeAttributeDeclaration(new CodeTypeReference(typeof(ExpandObjectMembersAttribute)), new CodeAttributeArgument(new CodePropertyReferenceExpression(new CodeTypeReferenceExpression(typeof(ExpandObjectMembers)), extensionInfo.ExpandObjectMembers.ToString()))),
						new CodeAttributeDeclaration(new CodeTypeReference(typeof(VisibleInListViewAttribute)), new CodeAttributeArgument(new CodePrimitiveExpression(false)))
					});
					property.HasGet = true;
					property.HasSet = true;
					type.Members.Add(property);
				}
			}
			// A non-embedded extension gets a back-reference property to its owning entity, hidden
			// from the UI by Browsable(false).
			if(entityClass.IsEntityExtension && !entityClass.ExtensionInfo.IsEmbedded) {
				CodeMemberProperty property = new CodeMemberProperty {
					Name = entityClass.ExtensionInfo.BackPropertyName,
					Type = new CodeTypeReference(GetRealEntityTypeFullName(entityClass.ExtensionInfo.EntityInfo))
				};
				property.CustomAttributes.AddRange(new CodeAttributeDeclaration[]{
						new CodeAttributeDeclaration(new CodeTypeReference(typeof(BrowsableAttribute)), new CodeAttributeArgument(new CodePrimitiveExpression(false)))
				});
				property.HasGet = true;
				property.HasSet = true;
				type.Members.Add(property);
			}

			string domainLogicTypeName = entityClass.LogicTypeName;
			// The logic class derives from DomainLogicBase over the generated interface and takes
			// the instance through its public constructor, which passes it to the base
			// constructor.
			CodeTypeDeclaration logicType = GetType(entityClass.BaseType.Namespace, domainLogicTypeName, delegate(CodeTypeDeclaration info) {
				info.BaseTypes.Add(new CodeTypeReference(typeof(Fentania.DC.DomainLogicBase<>).FullName, new CodeTypeReference(entityClass.TypeFullName)));
				info.CustomAttributes.AddRange(new CodeAttributeDeclaration[] { 
					new CodeAttributeDeclaration(new CodeTypeReference(typeof(DomainLogicAttribute)), new CodeAttributeArgument(new CodeTypeOfExpression(entityClass.TypeFullName))), 
				});

				CodeConstructor ctor = new CodeConstructor { Attributes = MemberAttributes.Public };
				ctor.Parameters.AddRange(new CodeParameterDeclarationExpression[] { new CodeParameterDeclarationExpression(entityClass.TypeFullName, "instance") });
				ctor.BaseConstructorArgs.Add(new CodeVariableReferenceExpression("instance"));
				info.Members.Add(ctor);

			});
			if(entityClass.IsEntity) {
				if(entityClass.EntityInfo.Extensions.Values.Any(a => !a.IsEmbedded)) {
					foreach(EntityExtensionInfo extensionInfo in entityClass.EntityInfo.Extensions.Values.Where(a => !a.IsEmbedded)) {
						// For an extension property Address this yields AfterChange_Address, which
						// sets Instance.Address's back property to Instance whenever
						// Instance.Address is not null.
						CodeMemberMethod method = new CodeMemberMethod {
							Name = String.Format("AfterChange_{0}", extensionInfo.PropertyName),
							Attributes = MemberAttributes.Public | MemberAttributes.Final
						};
						method.Statements.AddRange(new CodeConditionStatement[] {
							new CodeConditionStatement(
								new CodeBinaryOperatorExpression(
									new CodePropertyReferenceExpression(
										new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"),
										extensionInfo.PropertyName
									),
									CodeBinaryOperatorType.IdentityInequality,
									new CodePrimitiveExpression(null)
								),
								new CodeAssignStatement(new CodePropertyReferenceExpression(
									new CodePropertyReferenceExpression(
										new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"),
										extensionInfo.PropertyName
									),
									extensionInfo.BackPropertyName
								),
								new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"))
							)
						});
						logicType.Members.Add(method);
						if(extensionInfo.AutoCreate) {
							// One AfterConstruction method is shared by all auto-created
							// extensions; it is created on first need and each later extension
							// appends its own statement.
							CodeMemberMethod afterConstructionMethod = logicType.Members.OfType<CodeMemberMethod>().FirstOrDefault(a => a.Name == "AfterConstruction");
							if(afterConstructionMethod == null) {
								afterConstructionMethod = new CodeMemberMethod {
									Name = "AfterConstruction",
									Attributes = MemberAttributes.Public | MemberAttributes.Final
								};
								logicType.Members.Add(afterConstructionMethod);
							}
							// Appends a check that assigns ObjectSpace.CreateObject of the
							// generated extension type to the property only while it is still
							// null.
							afterConstructionMethod.Statements.AddRange(new CodeConditionStatement[] {
								new CodeConditionStatement(
									new CodeBinaryOperatorExpression(
										new CodePropertyReferenceExpression(
											new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"),
											extensionInfo.PropertyName
										),
										CodeBinaryOperatorType.IdentityEquality,
										new CodePrimitiveExpression(null)
									),
									new CodeAssignStatement(new CodePropertyReferenceExpression(
										new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"),
										extensionInfo.PropertyName
										),
										new CodeMethodInvokeExpression(
											new CodeMethodReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "ObjectSpace"), "CreateObject", new CodeTypeReference(GetRealExtensionTypeFullName(extensionInfo))),
											new CodeExpression[] { }
										)
									)
								)
							});
						}
					}
				}
			}
			if(entityClass.IsEntityExtension && !entityClass.ExtensionInfo.IsEmbedded) {
				// GetEntity returns the extension's back property, which gives callers the owning
				// entity through IEntity.
				CodeMemberMethod method = new CodeMemberMethod { Name = "GetEntity", Attributes = MemberAttributes.Public | MemberAttributes.Final, ReturnType = new CodeTypeReference(typeof(IEntity)) };
				logicType.Members.Add(method);
				CodeMemberMethod entityMethod = logicType.Members.OfType<CodeMemberMethod>().First((a) => a.Name == "GetEntity");
				// The return statement is inserted at position 0 of the first GetEntity method in
				// the logic class.
				entityMethod.Statements.Insert(0, new CodeMethodReturnStatement(new CodePropertyReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Instance"), entityClass.ExtensionInfo.BackPropertyName)));
			}
		}
		/// <summary>
		/// Generated types keep the original name with Prefix in front; a type Customer in
		/// namespace Sales becomes _Customer.
		/// </summary>
		public static string GetRealTypeName(Type info) {
			return String.Format("{0}{1}", Prefix, info.Name);
		}
		public static string GetRealTypeFullName(Type info) {
			// For the same type the full name is Sales._Customer, which matches the namespace
			// CreateEntityType places the interface in.
			return String.Format("{0}.{1}{2}", info.Namespace, Prefix, info.Name);
		}
		[Obsolete]
		public String GetRealEntityTypeName(EntityInfo info) {
			return GetRealEntityTypeName(info.EntityType);
		}
		[Obsolete]
		public static String GetRealEntityTypeName(Type info) {
			return String.Format("{0}{1}", Prefix, info.Name);
		}
		[Obsolete]
		public string GetRealEntityTypeFullName(EntityInfo info) {
			return GetRealEntityTypeFullName(info.EntityType);
		}
		[Obsolete]
		public static String GetRealEntityTypeFullName(Type info) {
			return String.Format("{0}.{1}{2}", info.Namespace, Prefix, info.Name);
		}
		[Obsolete]
		public string GetRealExtensionTypeName(EntityExtensionInfo info) {
			return GetRealExtensionTypeName(info.ExtensionType);
		}
		[Obsolete]
		public static String GetRealExtensionTypeName(Type info) {
			return String.Format("{0}{1}", Prefix, info.Name);
		}
		[Obsolete]
		public string GetRealExtensionTypeFullName(EntityExtensionInfo info) {
			return GetRealExtensionTypeFullName(info.ExtensionType);
		}
		[Obsolete]
		public static string GetRealExtensionTypeFullName(Type info) {
			return String.Format("{0}.{1}{2}", info.Namespace, Prefix, info.Name);
		}
		/// <summary>
		/// Returns the namespace of that name from the compile unit, adding a new one on first
		/// request so every type of a namespace ends up in one block.
		/// </summary>
		private CodeNamespace GetNamespace(String namespaceName) {
			CodeNamespace result = compileUnit.Namespaces.OfType<CodeNamespace>().FirstOrDefault((a) => a.Name == namespaceName);
			if(result == null) {
				result = new CodeNamespace(namespaceName);
				compileUnit.Namespaces.Add(result);
			}
			return result;
		}
		/// <summary>
		/// Finds a type by name in the given namespace, or creates it, runs initialize on it and
		/// adds it; the initializer never runs for a type that already exists.
		/// </summary>
		private CodeTypeDeclaration GetType(String namespaceName, String typeName, Action<CodeTypeDeclaration> initialize) {
			CodeNamespace nmsp = GetNamespace(namespaceName);
			CodeTypeDeclaration result = nmsp.Types.OfType<CodeTypeDeclaration>().FirstOrDefault(a => a.Name == typeName);
			if(result == null) {
				result = new CodeTypeDeclaration(typeName);
				initialize(result);
				nmsp.Types.Add(result);
			}
			return result;
		}
		private CodeTypeDeclaration GetType(String typeName, Action<CodeTypeDeclaration> initialize) {
			return GetType(mainNamespace.Name, typeName, initialize);
		}
		public string OutputFileName { get; set; }
		/// <summary>
		/// Compiles the source through the CodeDOM provider, with warning level 3, debug info, the
		/// output path from OutputFileName and the current reference list.
		/// </summary>
		public CompilerResults GetCompileResults(string sourceCode) {
			CompilerParameters parameters = new CompilerParameters {
				OutputAssembly = OutputFileName,
				WarningLevel = 3,
				IncludeDebugInformation = true
			};
			parameters.ReferencedAssemblies.AddRange(ReferencedAssemblies);
			return codeProvider.CompileAssemblyFromSource(parameters, sourceCode);
		}
		
		/// <summary>
		/// Returns null when the assembly does not contain the module type under its fixed full
		/// name.
		/// </summary>
		public static Type GetEntitiesModuleType(Assembly assembly) {
			return assembly.GetType(ModuleTypeFullName);
		}
		private Boolean IsAlreadyBuild {
			get {
				return _generatedAssembly != null;
			}
		}
		Assembly _generatedAssembly;
		/// <summary>
		/// Version info is checked first so a stale assembly file is deleted before the existence
		/// test below; a file found on disk is loaded as is, and otherwise the source is
		/// regenerated and compiled to that path.
		/// </summary>
		public Assembly GetEntitiesAssembly() {
			String fileName = GetEntityAssemblyFilePath();
			if(!IsActualModulesVersionInfo()) {
				ResetGeneratedAssembly();
			}
			if(!IsAlreadyBuild) {
				// With no entities nothing is loaded or built, and the method returns null unless
				// an assembly was built earlier.
				if(Entities.Any()) {
					if(File.Exists(fileName)) {
						_generatedAssembly = Assembly.LoadFrom(fileName);
					}
					else {
						String sourceCode = Generate();
						CSCodeCompiler compiler = new CSCodeCompiler { IsDebug = true };
						
						_generatedAssembly = compiler.Compile(sourceCode,ReferencedAssemblies, fileName);
						// Recording the new assembly keeps later ReferencedAssemblies calls from
						// passing it to the compiler again.
						lock (compiledAssemblies) {
							compiledAssemblies.Add(_generatedAssembly);
						}
					}
				}
			}
			return _generatedAssembly;
		}
		/// <summary>
		/// FileMode.Create overwrites an existing file, and FileShare.Read lets other readers open
		/// it while it is written; nothing is written when SourceCodeFileName is null or empty.
		/// </summary>
		public void SaveSourceCode(string sourceCode) {
			if(!String.IsNullOrEmpty(SourceCodeFileName)) {
				StreamWriter sr = new StreamWriter(new FileStream(SourceCodeFileName, FileMode.Create, FileAccess.Write, FileShare.Read), Encoding.UTF8);
				sr.WriteLine(sourceCode);
				sr.Close();
			}
		}

		/// <summary>
		/// Obtains the assembly through GetEntitiesAssembly and instantiates the generated module
		/// type from it by reflection.
		/// </summary>
		public ModuleBase CreateEntitiesModule() {
			return (ModuleBase)ReflectionHelper.CreateObject(GetEntitiesModuleType(GetEntitiesAssembly()));
		}
		/// <summary>
		/// Calls a non-public XafApplication method by reflection and derives this file name from
		/// the DC assembly path, so bin\DcAssembly.dll becomes bin\EntityAssembly.dll; it returns
		/// null when that path is null or empty.
		/// </summary>
		private string GetEntityAssemblyFilePath() {
			string dcAssemblyPath = (string)typeof(XafApplication).GetMethod("GetDcAssemblyFilePath",
				BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Application, null);
			if(!String.IsNullOrEmpty(dcAssemblyPath)) {
				return dcAssemblyPath.Replace("DcAssembly.dll", EntityAssemblyFileName);
			}
			return null;
		}
		/// <summary>
		/// Asks the application, through a non-public method, whether the stored module version
		/// info is current; a false result makes GetEntitiesAssembly delete the old entity assembly
		/// file.
		/// </summary>
		private bool IsActualModulesVersionInfo() {
			return (bool)typeof(XafApplication).GetMethod("IsActualModulesVersionInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Application, null);
		}
		private void ResetGeneratedAssembly() {
			string entityAssemblyFilePath = GetEntityAssemblyFilePath();
			// File.Exists returns false for a null path, so a missing DC assembly path deletes
			// nothing.
			if(File.Exists(entityAssemblyFilePath)) {
				File.Delete(entityAssemblyFilePath);
			}
		}
	}
}
