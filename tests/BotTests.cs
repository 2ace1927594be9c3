using System;
using System.IO;
using Xunit;

namespace CSharpBot.Tests
{
    // Plays whole sessions through Bot.Main, as the referee would over standard input and output.
    public class BotTests
    {
        private static string Play(string input) {
            var output = new StringWriter { NewLine = "\n" };
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Bot.Main(new string[0]);
            return output.ToString();
        }

        [Fact]
        public void NameIsAnsweredAndQuitStopsReading() {
            Assert.Equal("PassToGoalKeeperSharp\n", Play("Name\nQuit\nStart\n"));
        }

        [Fact]
        public void StartMovesFirstAndEndOfInputEndsMain() {
            Assert.Equal("2 7 10 7 9\n", Play("Start\n"));
        }

        [Fact]
        public void OpponentMovingFirstGetsAReplyTowardColumnTwenty() {
            Assert.Equal("2 7 11 7 12\n", Play("2 7 10 7 11\n"));
        }

        [Theory]
        // The reply goes on through the used point (7,10).
        [InlineData("Start\n3 7 9 8 10 7 11\n", "2 7 10 7 9\n3 7 11 7 10 6 9\n")]
        // A landing on its own column 0 ranks behind column 1.
        [InlineData("Start\n9 7 9 7 8 7 7 7 6 7 5 7 4 7 3 7 2 7 1\n", "2 7 10 7 9\n2 7 1 6 1\n")]
        // The top wall counts as used, so the reply bounces off (0,11) and runs along no wall line.
        [InlineData("7 7 10 6 10 5 10 4 10 3 10 2 10 1 10\n", "3 1 10 0 11 1 12\n")]
        // With every line around the ball at (0,0) used, the reply has no points; an empty move
        // back is taken too, and the bot goes on reading.
        [InlineData("11 7 10 6 9 5 8 4 7 3 6 2 5 1 4 1 3 1 2 1 1 0 0\n0\nName\n", "0\n0\nPassToGoalKeeperSharp\n")]
        // Extra spaces in a move line are skipped.
        [InlineData("Start\n2  7 9   6 9 \n", "2 7 10 7 9\n2 6 9 7 8\n")]
        public void RepliesFollowTheMoveRules(string input, string expected) {
            Assert.Equal(expected, Play(input));
        }
    }
}
