// Stand-in for the App42 cloud SDK and its leaderboard server, which can't be had here: a small
// working replacement that keeps each game's scores in memory for the run. Keys are not checked
// and no offline mode is simulated. Replies reach the callback on a later frame of the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.shephertz.app42.paas.sdk.csharp.game;
using UnityEngine;

namespace com.shephertz.app42.paas.sdk.csharp
{
    public static class App42API
    {
        public static void Initialize(string apiKey, string secretKey)
        {
        }

        public static void SetOfflineStorage(bool isEnabled, int maxRequests)
        {
        }

        public static ScoreBoardService BuildScoreBoardService() => new ScoreBoardService();
    }

    public static class App42Log
    {
        public static void SetDebug(bool isDebug)
        {
        }
    }

    public interface App42CallBack
    {
        void OnSuccess(object response);

        void OnException(Exception exception);
    }

    public class App42Exception : Exception
    {
        readonly int appErrorCode;

        public App42Exception(string message, int appErrorCode) : base(message)
        {
            this.appErrorCode = appErrorCode;
        }

        public int GetAppErrorCode() => appErrorCode;
    }

    /// <summary>The reply to a request that was stored for later while the network was down.</summary>
    public class App42OfflineResponse
    {
    }
}

namespace com.shephertz.app42.paas.sdk.csharp.game
{
    public class Game
    {
        readonly string name;
        readonly IList<Score> scores;

        public Game(string name, IList<Score> scores)
        {
            this.name = name;
            this.scores = scores;
        }

        public string GetName() => name;

        public IList<Score> GetScoreList() => scores;

        public class Score
        {
            readonly string userName;
            readonly double value;

            public Score(string userName, double value)
            {
                this.userName = userName;
                this.value = value;
            }

            public string GetUserName() => userName;

            public double GetValue() => value;
        }
    }

    public class ScoreBoardService
    {
        internal static readonly Dictionary<string, List<Game.Score>> games = new Dictionary<string, List<Game.Score>>();

        /// <summary>Stores the score; the reply is the game with the saved entry as its score list.</summary>
        public void SaveUserScore(string gameName, string userName, double gameScore, App42CallBack callBack)
        {
            var score = new Game.Score(userName, gameScore);
            if (!games.TryGetValue(gameName, out var scores))
                games[gameName] = scores = new List<Game.Score>();
            scores.Add(score);
            Reply(callBack, new Game(gameName, new List<Game.Score> { score }));
        }

        /// <summary>
        /// Replies with each user's best score, highest first, at most max of them; a game with no score
        /// yet is app error 3013.
        /// </summary>
        public void GetTopNRankers(string gameName, int max, App42CallBack callBack)
        {
            if (!games.TryGetValue(gameName, out var scores))
            {
                Reply(callBack, new App42Exception("Scores for the game with the name '" + gameName + "' do not exist.", 3013));
                return;
            }
            var best = scores.GroupBy(s => s.GetUserName()).Select(user => user.MaxBy(s => s.GetValue()));
            Reply(callBack, new Game(gameName, best.OrderByDescending(s => s.GetValue()).Take(max).ToList()));
        }

        static void Reply(App42CallBack callBack, object response) => Engine.Run(Later(callBack, response));

        static IEnumerator Later(App42CallBack callBack, object response)
        {
            yield return null;
            if (response is Exception exception)
                callBack.OnException(exception);
            else
                callBack.OnSuccess(response);
        }
    }
}
