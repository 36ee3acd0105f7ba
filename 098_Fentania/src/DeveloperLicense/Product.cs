namespace Fentania.Licensing {
    /// <summary>
    /// The product a licence is checked for.
    /// </summary>
    public class Product {
        public Product(LicenseData license) {
            Name = license.Product;
        }
        public string Name { get; private set; }
    }
}
