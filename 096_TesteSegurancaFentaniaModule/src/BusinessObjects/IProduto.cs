/*
 * Declares a product domain component, shown by its Descricao and linked to one ICategoria; the
 * module registers it as the Produto entity.
 */
using System;


using DevExpress.ExpressApp.DC;

using DevExpress.ExpressApp;

using Fentania.Arms;
using DevExpress.Persistent.Base;

namespace TesteSegurancaFentania.Module.BusinessObjects {
    /// <summary>
    /// An example of a business object.
    /// </summary>
    /// 

    [DomainComponent]
    [XafDefaultProperty("Descricao")]
    public interface IProduto
    {
        ICategoria Categoria { get; set; }
        
        String Descricao { get; set; }
        
    }
}
