// A stand-in for the Prime31 Google billing plug-in. Nothing here makes a purchase: only a test builds a GooglePurchase.
namespace Prime31 {

	public class GooglePurchase {
		public string productId;
	}
}
