using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.Xpo;

namespace Fentania.Data
{
	/// <summary>
	/// Keeps association between the structure of a data source and a data target.
	/// </summary>
	public class KeyManager : IDisposable
	{
		/// <summary>
		/// Do not use XAF Data Store.
		/// </summary>
		public const int KeysSaveDefault = 0;
		/// <summary>
		/// Use temporary storage for keys in memory.
		/// </summary>
		public const int KeysSaveOff = 1;
		/// <summary>
		/// Load Keys from a temporary storage on request.
		/// </summary>
		public const int KeysSavePreload = 2;
		/// <summary>
		/// Initially load Keys from XAF Data Store for expected objects.   
		/// </summary>
		public const int KeysSavePreCached = 3;
		/// <summary>
		/// Disposed by Dispose even when it was passed in by the caller, so a shared object space
		/// must not be handed to this class.
		/// </summary>
		private readonly IObjectSpace _objectSpace;
		/// <summary>
		/// ModeSaveLoad stays at its default of zero here, which equals KeysSaveDefault.
		/// </summary>
		public KeyManager(IObjectSpace objectSpace)
		{
			_objectSpace = objectSpace;
		}
		public KeyManager(XafApplication application)
		{
			_objectSpace = application.CreateObjectSpace();
			ModeSaveLoad = KeysSaveDefault;
		}
		/// <summary>
		/// Each application overload creates its own object space, so keys written through two
		/// managers are committed separately.
		/// </summary>
		public KeyManager(XafApplication application,int modeSaveLoad = KeysSaveDefault)
		{
			_objectSpace = application.CreateObjectSpace();
			ModeSaveLoad = modeSaveLoad;
		}
		/// <summary>
		/// Per object type, maps a source key descriptor to a target key descriptor; the inner
		/// dictionary relies on KeyDescriptor equality, so two descriptors with the same parts must
		/// compare equal.
		/// </summary>
		private Dictionary<Type, Dictionary<KeyDescriptor, KeyDescriptor>> keysByType = new Dictionary<Type, Dictionary<KeyDescriptor, KeyDescriptor>>();
		/// <summary>
		/// Get the target key value by the source key value.
		/// </summary>
		/// <param name="typeOfKey">The type of a source object.</param>
		/// <param name="sourceKeyTypeName">The type of a source key.</param>
		/// <param name="sourceKeyName">The name of a source key.</param>
		/// <param name="sourceKeyValue">A value of a source key.</param>
		/// <returns></returns>
		public object GetTargetKeyValue(Type typeOfKey, string sourceKeyTypeName, string sourceKeyName, string sourceKeyValue)
		{
			// A null source value never reaches the cache or the store, so it always maps to null.
			if (sourceKeyValue == null)
			{
				return (null);
			}
			var keys = GetKeysForType(typeOfKey);
			var sourceKeyDescriptor = new KeyDescriptor(sourceKeyTypeName, sourceKeyName, sourceKeyValue);
			// A cache miss goes to the store, and in KeysSaveOff mode every lookup does, even when
			// the key is already cached. keys is never null here because GetKeysForType always
			// returns a dictionary.
			if ((keys != null && !keys.ContainsKey(sourceKeyDescriptor)) || (keys != null && ModeSaveLoad == KeysSaveOff))
			{
				// In KeysSavePreCached mode the cache is expected to be filled by Load, so a miss
				// returns null without querying the store.
				if (ModeSaveLoad != KeysSavePreCached)
				{
					var filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("[ObjectType] = ? AND [SourceKeyTypeName] = ?" + " AND [SourceKeyName] = ? AND [SourceKeyValue] = ?", typeOfKey.FullName, sourceKeyTypeName, sourceKeyName, sourceKeyValue);
					// The second argument lets the search include objects created in this object
					// space but not yet committed, so pairs set before Save are found.
					var keyPair = _objectSpace.FindObject<ExternalKeyPair>(filter, true);
					if (keyPair != null)
					{
						var targetKeyDescriptor = new KeyDescriptor(keyPair.TargetKeyTypeName, keyPair.TargetKeyName, keyPair.TargetKeyValue);
						// The store result is cached, so later lookups in the other modes skip the
						// query.
						keys[sourceKeyDescriptor] = targetKeyDescriptor;
						if (keys.ContainsKey(sourceKeyDescriptor))
						{
							// Type.GetType resolves only names it can find, such as names from
							// mscorlib or assembly-qualified names; an unresolved name yields null
							// instead of an exception.
							var typeOfTarget = keys[sourceKeyDescriptor].TypeName == null ? null : Type.GetType(keys[sourceKeyDescriptor].TypeName);
							if (typeOfTarget == null || keys[sourceKeyDescriptor].Value == null)
							{
								return (null);
							}
							else
							{
								// The stored text is converted to the target type, for example
								// "42" with System.Int32 gives the integer 42; text the converter
								// cannot parse throws.
								return (TypeDescriptor.GetConverter(typeOfTarget).ConvertFrom(keys[sourceKeyDescriptor].Value));
							}
						}
					}
				}
			}
			else if (keys != null && keys.ContainsKey(sourceKeyDescriptor))
			{
				var typeOfTarget = keys[sourceKeyDescriptor].TypeName == null ? null : Type.GetType(keys[sourceKeyDescriptor].TypeName);
				if (typeOfTarget == null || keys[sourceKeyDescriptor].Value == null)
				{
					return (null);
				}
				else
				{
					return (TypeDescriptor.GetConverter(typeOfTarget).ConvertFrom(keys[sourceKeyDescriptor].Value));
				}
			}
			return (null);
		}
		/// <summary>
		/// Get the target key value by the source key value.
		/// </summary>
		/// <param name="typeOfKey">The type of a source object.</param>
		/// <param name="sourceKeyTypeName">The type of a source key.</param>
		/// <param name="sourceKeyName">The name of a source key.</param>
		/// <param name="sourceKeyValue">A value of a source key.</param>
		/// <param name="targetKeyTypeName">The type of a target key.</param>
		/// <returns></returns>
		public object GetTargetKeyValue(Type typeOfKey, string sourceKeyTypeName, string sourceKeyName, string sourceKeyValue, string targetKeyTypeName)
		{
			if (sourceKeyValue == null)
			{
				return (null);
			}
			// Same as the overload above, but the store query also matches the target key type
			// name.
			var keys = GetKeysForType(typeOfKey);
			var sourceKeyDescriptor = new KeyDescriptor(sourceKeyTypeName, sourceKeyName, sourceKeyValue);
			if ((keys != null && !keys.ContainsKey(sourceKeyDescriptor)) || (keys != null && ModeSaveLoad == KeysSaveOff))
			{
				if (ModeSaveLoad != KeysSavePreCached)
				{
					var filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("[ObjectType] = ? AND" + " [SourceKeyTypeName] = ? AND [SourceKeyName] = ? AND [SourceKeyValue] = ? AND [TargetKeyTypeName] = ?",
						typeOfKey.FullName, sourceKeyTypeName, sourceKeyName, sourceKeyValue, targetKeyTypeName);
					var keyPair = _objectSpace.FindObject<ExternalKeyPair>(filter, true);
					if (keyPair != null)
					{
						var targetKeyDescriptor = new KeyDescriptor(keyPair.TargetKeyTypeName, keyPair.TargetKeyName, keyPair.TargetKeyValue);
						keys[sourceKeyDescriptor] = targetKeyDescriptor;
						if (keys.ContainsKey(sourceKeyDescriptor))
						{
							Type typeOfTarget;
							// A target type name of "CriteriaOperator" is returned as its string
							// text and is not converted.
							if (keys[sourceKeyDescriptor].TypeName == "CriteriaOperator")
							{
								typeOfTarget = Type.GetType("System.String");
							}
							else
							{
								typeOfTarget = keys[sourceKeyDescriptor].TypeName == null ? null : Type.GetType(keys[sourceKeyDescriptor].TypeName);
							}
							if (typeOfTarget == null || keys[sourceKeyDescriptor].Value == null)
							{
								return (null);
							}
							else
							{
								return (TypeDescriptor.GetConverter(typeOfTarget).ConvertFrom(keys[sourceKeyDescriptor].Value));
							}
						}
					}
				}
			}
			else if (keys != null && keys.ContainsKey(sourceKeyDescriptor))
			{
				var typeOfTarget = keys[sourceKeyDescriptor].TypeName == "CriteriaOperator" ? Type.GetType("System.String") : keys[sourceKeyDescriptor].TypeName == null ? null : Type.GetType(keys[sourceKeyDescriptor].TypeName);
				if (typeOfTarget == null || keys[sourceKeyDescriptor].Value == null)
				{
					return (null);
				}
				else
				{
					return (TypeDescriptor.GetConverter(typeOfTarget).ConvertFrom(keys[sourceKeyDescriptor].Value));
				}
			}
			return (null);
		}
		/// <summary>
		/// Sets an association between a source and a target
		/// </summary>
		/// <param name="typeOfKey">The type of source object.</param>
		/// <param name="sourceKeyTypeName">The type of a source key.</param>
		/// <param name="sourceKeyName">The name of a source key.</param>
		/// <param name="sourceKeyValue">A value of a source key.</param>
		/// <param name="targetKeyTypeName">The type of a target key.</param>
		/// <param name="targetKeyName">The name of a target key.</param>
		/// <param name="targetKeyValue">A value of a target key.</param>
		public void SetTargetKeyValue(Type typeOfKey, string sourceKeyTypeName, string sourceKeyName, string sourceKeyValue, string targetKeyTypeName, string targetKeyName, string targetKeyValue)
		{
			// Only the source parts are required; target parts may be null and are stored as they
			// are.
			if (sourceKeyTypeName == null)
			{
				throw (new ArgumentNullException("sourceKeyTypeName"));
			}
			if (sourceKeyName == null)
			{
				throw (new ArgumentNullException("sourceKeyName"));
			}
			if (sourceKeyValue == null)
			{
				throw (new ArgumentNullException("sourceKeyValue"));
			}
			var sourceKeyDescriptor = new KeyDescriptor(sourceKeyTypeName, sourceKeyName, sourceKeyValue);
			var targetKeyDescriptor = new KeyDescriptor(targetKeyTypeName, targetKeyName, targetKeyValue);
			var keys = GetKeysForType(typeOfKey);
			var wasCached = keys.ContainsKey(sourceKeyDescriptor);
			// The cache is updated before the store, so a later lookup sees the new pair even
			// before Save commits it.
			keys[sourceKeyDescriptor] = targetKeyDescriptor;
			ExternalKeyPair keyPair;
			if (ModeSaveLoad != KeysSavePreCached)
			{
				var filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("[ObjectType] = ? AND [SourceKeyTypeName] = ? AND [SourceKeyName] = ? AND [SourceKeyValue] = ?", typeOfKey.FullName, sourceKeyTypeName, sourceKeyName, sourceKeyValue);
				keyPair = _objectSpace.FindObject<ExternalKeyPair>(filter, true) ?? _objectSpace.CreateObject<ExternalKeyPair>();
			}
			else
			{
				// In KeysSavePreCached mode the store is searched only for a source key that is
				// already in the cache.
				keyPair = null;
				if (wasCached)
				{
					var filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("[ObjectType] = ? AND [SourceKeyTypeName] = ? AND [SourceKeyName] = ? AND [SourceKeyValue] = ?", typeOfKey.FullName, sourceKeyTypeName, sourceKeyName, sourceKeyValue);
					keyPair = _objectSpace.FindObject<ExternalKeyPair>(filter, true);
				}
				keyPair = keyPair ?? _objectSpace.CreateObject<ExternalKeyPair>();
			}
			// The pair is written only when some field differs, so resetting an unchanged pair
			// leaves the object space unmodified.
			if ((keyPair.SourceKeyTypeName != sourceKeyDescriptor.TypeName)
				|| (keyPair.SourceKeyName != sourceKeyDescriptor.Name) || (keyPair.SourceKeyValue != sourceKeyDescriptor.Value) || (keyPair.TargetKeyTypeName != targetKeyDescriptor.TypeName) || (keyPair.TargetKeyName != targetKeyName) || (keyPair.TargetKeyValue != targetKeyValue))
			{
				keyPair.ObjectType = typeOfKey.FullName;
				keyPair.SourceKeyTypeName = sourceKeyDescriptor.TypeName;
				keyPair.SourceKeyName = sourceKeyDescriptor.Name;
				keyPair.SourceKeyValue = sourceKeyDescriptor.Value;
				keyPair.TargetKeyTypeName = targetKeyDescriptor.TypeName;
				keyPair.TargetKeyName = targetKeyName;
				keyPair.TargetKeyValue = targetKeyValue;
				// Save on the persistent object writes it within the object space; nothing reaches
				// the database until KeyManager.Save commits.
				keyPair.Save();
			}
		}
		/// <summary>
		/// Loads keys from a XAF Data Store
		/// </summary>
		/// <remarks>
		/// Keys are not load if ModeSaveLoad is KeysSaveDefault or KeysSaveOff
		/// </remarks>
		/// <param name="typeToLoad"></param>
		public void Load(Type typeToLoad)
		{
			// Fills the cache with every stored pair of the type; later pairs with the same source
			// key overwrite earlier ones.
			if (ModeSaveLoad == KeysSavePreload || ModeSaveLoad == KeysSavePreCached)
			{
				var filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("[ObjectType] = ?", typeToLoad.FullName);
				var extKeyPairs = _objectSpace.GetObjects<ExternalKeyPair>(filter);
				var keys = GetKeysForType(typeToLoad);
				KeyDescriptor resultKey;
				KeyDescriptor loadKey;
				foreach (var item in extKeyPairs)
				{
					resultKey = item.CreateSourceKeyDescriptor();
					loadKey = item.CreateTargetKeyDescriptor();
					keys[resultKey] = loadKey;
				}
			}
		}

		/// <summary>
		/// Saves keys in a XAF Data Store
		/// </summary>
		/// <remarks>
		/// Keys are not save if ModeSaveLoad is KeysSaveDefault or KeysSaveOff
		/// </remarks>
		public void Save()
		{
			// Commits everything pending in the object space, whatever the mode, despite the
			// remarks above.
			try
			{
				_objectSpace.CommitChanges();
			}
			catch (DevExpress.Xpo.DB.Exceptions.ConstraintViolationException)
			{
				// Rollback discards all pending pairs, but the in-memory cache still holds them.
				_objectSpace.Rollback();
				throw;
			}
			catch (DevExpress.Xpo.DB.Exceptions.LockingException)
			{
				_objectSpace.Rollback();
				throw;
			}
			catch (UserFriendlyException)
			{
				_objectSpace.Rollback();
				throw;
			}
		}
		/// <summary>
		/// Creates the inner dictionary on first use, so callers never get null before Dispose.
		/// </summary>
		private Dictionary<KeyDescriptor, KeyDescriptor> GetKeysForType(Type type)
		{
			if (keysByType.ContainsKey(type))
			{
				return keysByType[type];
			}
			else
			{
				keysByType[type] = new Dictionary<KeyDescriptor, KeyDescriptor>();
				return keysByType[type];
			}
		}
		/// <summary>
		/// Clears memory and releases all temporary structures.
		/// </summary>
		public void Dispose()
		{
			if (_objectSpace != null)
			{
				_objectSpace.Dispose();
			}
			// After Dispose any key call throws, because the dictionary is null.
			keysByType = null;
		}
		/// <summary>
		/// Holds one of the KeysSave constants; any other value behaves like KeysSaveDefault.
		/// </summary>
		public int ModeSaveLoad { get; set; }
	}
}
