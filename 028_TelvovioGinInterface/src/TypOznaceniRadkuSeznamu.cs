/*
 * List row marking states; the codes skip from 4 to 8, and 99 means Neznamo.
 */
namespace Telvovio.Gin.Interface
{
    public enum TypOznaceniRadkuSeznamu
    {
        Neurceno = 0,
        Vybrano = 1,
        Provedeno = 2,
        Neprovedeno = 3,
        ProvedenoSUpozornenim = 4,
        Neoznacitelny = 8,
        ProvedenoJizDrive = 9,
        Neznamo = 99
    }
}
