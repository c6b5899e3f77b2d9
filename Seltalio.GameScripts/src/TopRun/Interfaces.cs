using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace TopRun
{
    /// <summary>
    /// Contract for the tournament feature that game code talks to. Player data, refresh state, the
    /// current tournament and score submission all go through this one object.
    /// </summary>
    public interface IManager
    {
        /// <summary>
        /// Event raised when anything changes in the current tournament. This includes if the
        /// tournament gets initialized and when we get new data from the server.
        /// </summary>
        event EventHandler<TournamentChangedEventArgs> tournamentChanged;

        /// <summary>
        /// Event raised when anything changes in our personal player data. This includes if
        /// the player gets initialized and when we get new data from the server.
        /// </summary>
        event EventHandler<PlayerInfoChangedEventArgs> playerInfoChanged;

        // * * *  PlayerData * * *

        /// <summary>
        /// Current country
        /// </summary>
        [NotNull]
        string country { get; set; }

        /// <summary>
        /// The multiplier that goes with the score. SubmitScore also takes a multiplier of its own,
        /// so a caller may pass a value that differs from this property.
        /// </summary>
        int multiplier { get; set; }

        /// <summary>
        /// Current high score.
        /// </summary>
        int highScore { get; set; }

        /// <summary>
        /// Determines if we are allowed to send a score to the server. This is mainly for
        /// situations where the encryption is invalid/corrupt to avoid bad data to be set
        /// in our highscore contest rank.
        /// </summary>
        bool canSubmitScore { get; }

        /// <summary>
        /// Determines if this asset is currently updating tournament data.
        /// </summary>
        bool isRefreshing { get; }

        /// <summary>
        /// Settable flag, separate from the read-only isRefreshing. One is a request to hold off
        /// refreshing, the other reports whether a refresh is running.
        /// </summary>
        bool pauseRefreshing { get; set; }

        /// <summary>
        /// Determines if the current tournament is actually retrieved from the server. Will be false
        /// if the latest tournament is not available.
        /// </summary>
        bool hasFetchedTournament { get; }


        /// <summary>
        /// Score that will currently be submitted on next score submission
        /// </summary>
        int score { get; }

        /// <summary>
        /// The rank we got in the previous tournament.
        /// </summary>
        [CanBeNull]
        IRank rank { get; }

        /// <summary>
        /// Gets the DateTime of when the next tournament is expected to be available.
        /// </summary>
        DateTime nextTournamentFetchTime { get; }

        /// <summary>
        /// Gets the current tournament. May be null if no tournament has been initialized.
        /// </summary>
        [CanBeNull]
        ITournament tournament { get; }


        // * * *  PlayerRank * * *

        /// <summary>
        /// Gets the rank of a player with given Facebook id for the current tournament.
        /// </summary>
        /// <param name="facebookId"> Facebook id for the player. </param>
        /// <returns> IRank - More information about a 'rank'. </returns>
        [CanBeNull]
        IRank GetPlayerRank(string facebookId);

        // * * *  TourneyManager * * *

        void FetchNextTournament();

        /// <summary>
        /// Updates data for the tournament already held. FetchNextTournament is for moving on to
        /// the one that follows, using nextTournamentFetchTime.
        /// </summary>
        void RefreshTournament();

        /// <summary>
        /// The start time of the game is sent along with the score, so the caller should record it
        /// when the run begins rather than when it ends. Check canSubmitScore before calling.
        /// </summary>
        void SubmitScore(int multiplier, int scoreToSubmit, DateTime gameStartedTime);
    }

    /// <summary>
    /// Read-only view of another participant in a tournament. A player is found by publicKey, not
    /// by Facebook id.
    /// </summary>
    public interface IPlayer
    {
        /// <summary>
        /// This key is to be used when calling the SetMatch method. It's a public ID that points
        /// to a player of the tournament that the current player has played. If the game brings
        /// the other player in friend mode, this ID also relates to the Facebook ID of that player,
        /// which means that the facebookProfile should be allowed to be shown as is.
        /// </summary>
        string publicKey { get; }

        /// <summary>
        /// Score for the player in the current tournament.
        /// </summary>
        int score { get; }

        /// <summary>
        /// Flag to determine if this player is a facebook friend with the current player.
        /// </summary>
        bool isFriend { get; }

        /// <summary>
        /// Facebook profile data for the player.
        /// </summary>
        FacebookProfile facebookProfile { get; }
    }

    /// <summary>
    /// A rank is only meaningful together with its country, because tournaments are split by
    /// country.
    /// </summary>
    public interface IRank
    {
        /// <summary>
        /// Current rank
        /// </summary>
        int rank { get; }

        /// <summary>
        /// Current country for rank
        /// </summary>
        string country { get; }
    }

    /// <summary>
    /// Read-only snapshot of one tournament. Rank lookups take a rank number that should fall
    /// within rankCount.
    /// </summary>
    public interface ITournament
    {
        /// <summary>
        /// Unique id
        /// </summary>
        string id { get; }

        /// <summary>
        /// Incremental id
        /// </summary>
        int sequenceId { get; }

        /// <summary>
        /// Determines if the tournament has ended
        /// </summary>
        bool isFinished { get; }

        /// <summary>
        /// Determines if the tournament result is availble
        /// </summary>
        bool hasResult { get; }

        /// <summary>
        /// Country of tournament results
        /// </summary>
        string country { get; }

        /// <summary>
        /// All tournament times are in UTC, so convert them before showing local times.
        /// </summary>
        DateTime startTimeUTC { get; }

        /// <summary>
        /// This sits next to endTimeUTC, so the two end times are exposed as separate values.
        /// </summary>
        DateTime officialEndTimeUTC { get; }

        /// <summary>
        /// Official end date of the tournament
        /// </summary>
        DateTime endTimeUTC { get; }

        /// <summary>
        /// Officially announced time for next tournament
        /// </summary>
        DateTime nextTournamentTimeUTC { get; }

        /// <summary>
        /// Gets amount of ranks
        /// </summary>
        int rankCount { get; }

        /// <summary>
        /// Gets the rank for a specific score.
        /// </summary>
        /// <param name="score"> Score to check for. </param>
        /// <returns> Rank for the specific score. </returns>
        int GetRankForScore(int score);

        /// <summary>
        /// Gets every player in the tournament.
        /// </summary>
        /// <returns> All the players in the tournament. </returns>
        IEnumerable<IPlayer> GetPlayers();

        /// <summary>
        /// Gets all players for a specific rank.
        /// </summary>
        /// <param name="rank"> Rank in question. </param>
        /// <returns> All the players on that rank in the tournament. </returns>
        IEnumerable<IPlayer> GetPlayersForRank(int rank);


        /// <summary>
        /// Gets the best score in the tournament for a specific rank
        /// </summary>
        /// <param name="rank"> Rank of interest</param>
        /// <returns> Best score for the rank </returns>
        int GetBestScoreForRank(int rank);


        /// <summary>
        /// Gets the amount of players in the tournament who are in a specific rank
        /// </summary>
        /// <param name="rank"> Rank of interest</param>
        /// <returns> Amount of players in tournament that are in the rank </returns>
        int GetNumberOfPlayersForRank(int rank);


        /// <summary>
        /// Gets the amount of players in the tournament
        /// </summary>
        /// <returns> Amount of players in the tournament</returns>
        int GetNumberOfPlayersForTournament();
    }
}
