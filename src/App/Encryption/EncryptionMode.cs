/*
 * Numbers four encryption modes, from 0 (None) up to 3 (Extended).
 */
namespace App.Encryption
{
	internal enum EncryptionMode
	{
		None = 0,
		Standard = 1,
		Strong = 2,
		Extended = 3,
	}
}
