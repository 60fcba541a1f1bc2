/*
 * Source keys kept as compile-time constants, which are copied into calling code; the class is not
 * static, so it can still be instantiated.
 */
namespace ELVIREN.JaldeVio.Domain.Common;
public class ScrapConstants
{
	public const string CitySearch = "CitySearchReview";
	/// <summary>
	/// The values mix casing and suffixes, as in "yelp" beside "GoogleReview", so an exact ordinal
	/// match needs the same spelling and case.
	/// </summary>
	public const string Yelp = "yelp";
	public const string FacebookReview = "facebookReview";
	public const string GooglePlus = "googleplus";
	public const string SureCritic = "SureCriticReviewsURL";
	public const string MerchantCircle = "MerchantCircleReview";
	public const string Google = "GoogleReview";
	public const string GoogleMobile = "GoogleMobileReview";
	public const string BetterBusinessBureau = "BetterBusinessBureauReview";
	/// <summary>
	/// "facebook" and "facebookReview" are distinct values, as are the three Google keys.
	/// </summary>
	public const string Facebook = "facebook";
	public const string Pinterest = "pinterest";
	public const string NAPACSIURL = "NAPACSIURL";
	public const string Carwise = "CarWiseReviewsURL";
	public const string CarFax = "CarFaxReviewsURL";
	public const string JudysBook = "JudysBookReview";
	public const string Twitter = "twitter";
	public const string Dexknows = "DexknowsReview";
	public const string InsiderPages = "InsiderPagesReview";
}
