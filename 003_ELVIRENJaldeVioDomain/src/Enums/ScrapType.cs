/*
 * Source kinds numbered from 1, so the default value zero names no member.
 */
namespace ELVIREN.JaldeVio.Domain.Enums;
public enum ScrapType {
    Yelp = 1,
    Google = 2,
    Facebook = 3,
    SureCritic = 4,
    CarFax = 5,
    CarWise = 6
}
