/*
 * Stores a private flag and five private string values.
 */
namespace Accounts;

internal class AccountSettings
{
    private bool isSet;
    private string firstValue;
    private string secondValue;
    private string thirdValue;
    private string fourthValue;
    private string fifthValue;
}
