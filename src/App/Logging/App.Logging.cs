/*
 * Describes a product by name, description, edition and a visibility flag.
 */
namespace App.Logging {
	internal class ProductInfo {
		internal string Name;
		internal string Description;
		internal AppCore.ProductEdition Edition;
		internal bool IsVisible;
	}
}
