/*
 * Declares a category domain component that can nest under a parent category, list its
 * subcategories and hold products, and is displayed by its Descricao.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.Arms;
using System.Collections.Generic;

namespace TesteSegurancaFentania.Module.BusinessObjects { 

    [DomainComponent]
    [XafDefaultProperty("Descricao")]
    public interface ICategoria
    {
        String Descricao { get; set; }
        ICategoria CategoriaPai { get; set; }
        IList<ICategoria> SubCategorias { get; }
        IList<IProduto> Produtos { get; }
    }
    
}
