/*
 * Internal lookup that resolves a tournament player from its public key string.
 */
namespace TopRun.Internal
{
    internal interface ITournamentPlayerManager
    {
        IPlayer GetPlayerByPublicKey(string publicKey);
    }
}
