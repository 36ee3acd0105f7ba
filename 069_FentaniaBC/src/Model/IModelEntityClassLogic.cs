/*
 * Adds a Views list to IModelEntityClass nodes as domain logic. The list holds every application
 * view whose object-view class is this entity's type or a type derived from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Model
{
    [DomainLogic(typeof(IModelEntityClass))]
    public class IModelEntityClassLogic
    {
        readonly IModelEntityClass _instance;
        CalculatedModelNodeList<IModelView> _views;

        public IModelEntityClassLogic(IModelEntityClass instance)
        {
            _instance = instance;
        }


        public IList<IModelView> Views
        {
            get
            {
                // The list is built on first access and cached, so views added to the model
                // afterwards are not included. Views without an object view or model class are
                // skipped.
                if (_views == null)
                {
                    var temp = _instance.Application.Views.Where(a => a.AsObjectView != null &&
                        a.AsObjectView.ModelClass != null &&
                        _instance.TypeInfo.Type.IsAssignableFrom(a.AsObjectView.ModelClass.TypeInfo.Type)).ToList();
                    _views = new CalculatedModelNodeList<IModelView>(temp);
                }
                return _views;
            }
        }
    }
}
