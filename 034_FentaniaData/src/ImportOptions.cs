/*
 * Holds the settings an import reads: insert or update mode, plus the decimal separator and date
 * pattern for parsing values.
 */
namespace Fentania.Data
{
    public class ImportOptions
    {
        public ImportMode Mode;
        public string DecimalSeparator;
        public string DatePattern;

        public ImportOptions()
        {
            this.Mode = ImportMode.InsertAndUpdate;
            this.DecimalSeparator = ".";
            this.DatePattern = "dd/MM/yyyy";
        }
    }
}
