using UnityEngine;

namespace TopRun.Internal
{
    /// <summary>
    /// Configurations.
    /// </summary>
    internal static class Constants
    {

        #region Tags

        /// <summary>
        /// Endpoint paths are relative and are joined to the base URL, which is DEFAULT_BASE_URL
        /// unless the toprun_base_url online setting overrides it.
        /// </summary>
        public const string API_GET_TOURNAMENT_BY_ID = "/tournaments/gettournamentbyid";
        public const string API_FIND_MATCHED_PLAYERS = "/tournaments/findmatchedplayers";
        public const string API_FIND_MATCHED_PLAYERS_BY_CURRENT_SCORE = "/tournaments/findmatchedplayersbycurrentscore";
        public const string API_GET_LATEST_TOURNAMENT_ID_BY_COUNTRY = "/tournaments/getlatesttournamentidbycountry";
        /// <summary>
        /// Player and Facebook endpoints live under their own path prefixes, not under
        /// /tournaments.
        /// </summary>
        public const string API_CREATE_PLAYER = "/players/createplayer";
        public const string API_GET_PLAYERS_BY_FACEBOOK_IDS = "/facebook/getplayersbyfacebookids";
        public const string API_GET_PREVIOUS_TOURNAMENT_RESULTS_FOR_PLAYERS = "/tournaments/getprevioustournamentresultsforplayers";
        public const string API_FACEBOOK_LOGIN = "/facebook/login";
        public const string API_FACEBOOK_REGISTER = "/facebook/register";
        public const string API_GET_COUNTRY_CHANGE_DATE = "/players/getcountrychangedate";
        /// <summary>
        /// Score submission has its own /scores prefix.
        /// </summary>
        public const string API_SUBMIT_SCORE = "/scores/submitscore";

        /// <summary>
        /// Names of local files kept on the device. Renaming one means data saved under the old
        /// name is no longer found.
        /// </summary>
        public const string FILENAME_MANAGER = "toprun_manager";
        public const string FILENAME_PLAYER_IDS = "toprun_playerids";
        public const string FILENAME_RANKS = "toprun_ranks";

        /// <summary>
        /// Salt constant. Changing it changes any value derived with it.
        /// </summary>
        public const string SALT = "SALT_PLACEHOLDER";
        #endregion

        #region Default values

        /// <summary>
        /// Default amount of stranger to fetch.
        /// </summary>
        public const int DEFAULT_STRANGER_AMOUNT = 10;

        /// <summary>
        /// Default friends refresh interval (first attempt), in seconds.
        /// 1,800s is equal to 30 minutes.
        /// </summary>
        public const int DEFAULT_FRIENDS_REFRESH_INTERVAL = 1800;

        /// <summary>
        /// Default tournament data refresh interval, in seconds.
        /// 300s is equal to 5 minutes.
        /// </summary>
        public const int DEFAULT_TOURNAMENT_DATA_REFRESH_INTERVAL = 300;

        /// <summary>
        /// Default tournament data for when it's about time that result arrives. Used to make result arrive faster.
        /// </summary>
        /// <remarks>
        /// 30s is equal to 30 seconds.
        /// </remarks>
        public const int DEFAULT_TOURNAMENT_DATA_REFRESH_INTERVAL_WHEN_RESULT_IS_DUE = 30;

        /// <summary>
        /// Default base URL string.
        /// </summary>
        public const string DEFAULT_BASE_URL = "https://tournaments.example/api/v3";

        /// <summary>
        /// Default base request timeout in seconds.
        /// The actual timeout for each request is multiplied in the backend based on attempts.
        /// </summary>
        public const double DEFAULT_REQUEST_TIMEOUT = 10.0d;

        /// <summary>
        /// Default minimum time for backoff time in seconds.
        /// </summary>
        public const double DEFAULT_REQUEST_MIN_BACK_OFF_TIME = 1.0;

        /// <summary>
        /// Default maximum time for backoff time in seconds.
        /// </summary>
        public const double DEFAULT_REQUEST_MAX_BACK_OFF_TIME = 120.0;

        /// <summary>
        /// Default retry interval for fetching strangers, in seconds.
        /// </summary>
        public const int DEFAULT_STRANGER_AMOUNT_RETRY_INTERVAL = 1*60*60; //1 hour = 3600 seconds

        /// <summary>
        /// Default number of challengers to fetch fro current players score
        /// </summary>
        public const int DEFAULT_CHALLENGERS_AMOUNT = 0;

        /// <summary>
        /// Default placement requirment, the minimum amount of players that need to have submitted before batch query is allowed
        /// </summary>
        public const int DEFAULT_CHALLENGERS_PLACEMENT_REQUIREMENT = 4;

        /// <summary>
        /// default time range (normalized) tournament start - end to activate the periodical query for current (normal) scores
        /// </summary>
        public const double DEFAULT_CHALLENGERS_PERIOD_NORMALIZED_START = 0.5;
        /// <summary>
        /// Together with the start value of 0.5, this defines the window for the periodic
        /// challenger query. It is a fraction of the time between tournament start and end. For a 7
        /// day tournament, 0.5 is day 3.5 and 0.7142857142857143 (5/7) is day 5. End must stay
        /// above start or the window is empty.
        /// </summary>
        public const double DEFAULT_CHALLENGERS_PERIOD_NORMALIZED_END = 0.7142857142857143;

        #endregion

        #region Online setting keys

        /// <summary>
        /// Online settings key for the amount of stranger to fetch.
        /// </summary>
        public const string ONLINESETTINGS_KEY_STRANGER_AMOUNT = "toprun_stranger_amount";

        /// <summary>
        /// Online settings key for the friends refresh interval (first attempt).
        /// </summary>
        public const string ONLINESETTINGS_KEY_FRIENDS_REFRESH_INTERVAL = "toprun_friends_refresh_interval";

        /// <summary>
        /// Online Settings key for the tournament refresh interval.
        /// </summary>
        public const string ONLINESETTINGS_KEY_TOURNAMENT_DATA_REFRESH_INTERVAL = "toprun_refresh_interval";

        /// <summary>
        /// Online Settings key for the tournament refresh interval when result is due.
        /// </summary>
        public const string ONLINESETTINGS_KEY_TOURNAMENT_DATA_REFRESH_INTERVAL_WHEN_RESULT_IS_DUE = "toprun_refresh_interval_when_result_is_due";

        /// <summary>
        /// Online settings key for grace period.
        /// </summary>
        public const string ONLINESETTINGS_KEY_GRACE_PERIOD = "toprun_grace_period";

        /// <summary>
        /// Online setting key for the base URL.
        /// </summary>
        public const string ONLINESETTINGS_KEY_BASE_URL = "toprun_base_url";

        /// <summary>
        /// Online setting key for the request timeout.
        /// </summary>
        public const string ONLINESETTINGS_KEY_REQUEST_TIMEOUT = "toprun_request_timeout";

        /// <summary>
        /// Online setting key for the request minimum back off time.
        /// </summary>
        public const string ONLINESETTINGS_KEY_REQUEST_MIN_BACK_OFF_TIME = "toprun_request_min_back_off_time";

        /// <summary>
        /// Online setting key for the request maximum back off time.
        /// </summary>
        public const string ONLINESETTINGS_KEY_REQUEST_MAX_BACK_OFF_TIME = "toprun_request_max_back_off_time";

        /// <summary>
        /// Online setting key for the amount of challengers to fetch by my current score
        /// </summary>
        public const string ONLINESETTINGS_KEY_CHALLENGERS_AMOUNT = "toprun_challengers_amount";

        /// <summary>
        /// Online setting key for the placement requirement. Blocks challenger batch query if the amount of submitted players
        /// is less than the specified in this
        /// </summary>
        public const string ONLINESETTINGS_KEY_CHALLENGERS_PLACEMENT_REQUIREMENT = "toprun_challengers_placement_requirement";

        /// <summary>
        /// Online setting key for starting offset challenger scores
        /// </summary>
        public const string ONLINESETTINGS_KEY_CHALLENGERS_PERIOD_NORMALIZED_START = "toprun_challengers_period_normalized_start";

        /// <summary>
        /// Online setting key for end of challenger scores
        /// </summary>
        public const string ONLINESETTINGS_KEY_CHALLENGERS_PERIOD_NORMALIZED_END = "toprun_challengers_period_normalized_end";

        /// <summary>
        /// Online setting key for the retry interval for fetching strangers.
        /// </summary>
        public const string ONLINESETTINGS_KEY_STRANGER_AMOUNT_RETRY_INTERVAL = "toprun_stranger_amount_retry_interval";

        /// <summary>
        /// Online setting key for the interval between score submit calls
        /// </summary>
        public const string ONLINESETTINGS_KEY_SCOREMATCH_AMOUNT_RETRY_INTERVAL = "toprun_scorematch_amount_retry_interval";

        #endregion
    }
}
