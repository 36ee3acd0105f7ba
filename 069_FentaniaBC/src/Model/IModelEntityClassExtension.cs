/*
 * Casts a model class node to IModelEntityClass, throwing InvalidOperationException whenever
 * EntityFactory is disabled.
 */
using System;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Entities;

namespace Fentania.BC.Model
{
    public static class IModelEntityClassExtension
    {
        public static IModelEntityClass EntityClass(this IModelClass modelClass)
        {
            if (!EntityFactory.Enabled)
                throw new InvalidOperationException("EntityFactory is disabled");
            return (IModelEntityClass)modelClass;
        }
    }
}
