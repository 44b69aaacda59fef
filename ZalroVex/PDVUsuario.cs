/*
 * Declares an empty class with no members, so its instances carry no data.
 */
namespace ZalroVex
{
	public class PDVUsuario
	{
	}
}
