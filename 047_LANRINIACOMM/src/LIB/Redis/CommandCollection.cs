/*
 * A set of named integer codes, with None as -1.
 */
namespace LANRINIA.COMM.LIB.Redis
{
    /// <summary>
    /// Values are explicit and not in order, for example TwitterTrendTopic is 9 while YoutubeFollow
    /// is 116, so a member is known by its number, not by its position in the list.
    /// </summary>
    public enum CommandCollection
    {
        None = -1,
        InstagramLike = 1,
        InstagramFollow = 2,
        YoutubeComment = 3,
        YoutubeLike = 4,
        MapComment = 5,
        YoutubeWatch = 6,
        InstagramAutoLiker = 7,
        InstagramImagePost = 8,
        YoutubeLive = 16,
        YoutubeFollow = 116, 
        TwitterTrendTopic = 9,
        TwitterFollow = 117,
        TwitterRetwit = 118,
        TwitterLike = 119,


        RobotStarted = 101,
        RobotNotStarted = 102,
        RobotChallenge = 103,
        OrderMasterExec = 201,
        OrderRobotSuccess = 202,
        orderRobotFail = 203,
        General = 10000,
        Running = 10001,
        Log = 10002,
        ErrorLog = 10003,
        Test = 10004,
        MakeGuide = 10005,
        MakeMailable = 10006,
        GoUrl = 10007,
        GoUrlAsync = 10008,
        Loaded = 10009,
        Logined = 10010,
        LoginError = 10011,
        BrowserProblem = 10012,
        MailSubscribeSave = 10013,
        MakeGuideSave = 10014,

    }
}
