// Stand-in for DotNetSeleniumExtras.WaitHelpers, which is not served here: only the conditions
// this program waits on with WebDriverWait. Each gives the element once it holds, else null, so
// the wait tries again.
using OpenQA.Selenium;

namespace SeleniumExtras.WaitHelpers;

public static class ExpectedConditions
{
    public static Func<IWebDriver, IWebElement> ElementExists(By locator) =>
        driver => driver.FindElement(locator);

    public static Func<IWebDriver, IWebElement?> ElementIsVisible(By locator) =>
        driver => Visible(driver.FindElement(locator));

    public static Func<IWebDriver, IWebElement?> ElementToBeClickable(By locator) =>
        driver => Clickable(driver.FindElement(locator));

    public static Func<IWebDriver, IWebElement?> ElementToBeClickable(IWebElement element) =>
        _ => Clickable(element);

    private static IWebElement? Visible(IWebElement element)
    {
        try
        {
            return element.Displayed ? element : null;
        }
        catch (StaleElementReferenceException)
        {
            return null;
        }
    }

    private static IWebElement? Clickable(IWebElement element) =>
        Visible(element) is { Enabled: true } visible ? visible : null;
}
