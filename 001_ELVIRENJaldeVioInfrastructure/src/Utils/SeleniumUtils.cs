using ELVIREN.JaldeVio.Infrastructure.ExternalServices.SocialMedia;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace ELVIREN.JaldeVio.Infrastructure.Utils;

public static class SeleniumUtils
{
    /// <summary>
    /// A new Chrome session; the caller disposes it.
    /// </summary>
    public static ChromeDriver GetChromeWebDriver() => new();

    /// <summary>
    /// Opens the portal's login page, at the address BeltariaClient uses, and signs in.
    /// </summary>
    public static void LoginToBELTARIA(IWebDriver driver, string username, string password)
    {
        driver.Navigate().GoToUrl(BeltariaClient.BaseUrl + "/login");
        driver.FindElement(By.Name("username")).SendKeys(username);
        var passwordBox = driver.FindElement(By.Name("password"));
        passwordBox.SendKeys(password);
        passwordBox.Submit();
    }
}
