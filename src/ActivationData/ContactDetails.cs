/*
 * Groups a verified flag with a contact's name, email, phone, company and country.
 */
namespace ActivationData {
	internal class ContactDetails {
		bool verified;
		string name;
		string email;
		string phone;
		string company;
		string country;
	}
}
