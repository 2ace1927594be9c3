/*
 * Plays a turn-based line-drawing game on a grid of 15 rows by 21 columns of points, talking over
 * standard input and output. Run reads commands, sets up the border walls on the first turn,
 * records each opponent path into the shared moves table and answers with its own path. MakeMove
 * picks a path: InitDfs resets the search state, Dfs walks from the current point through already
 * touched points along undrawn lines and keeps the best untouched point it reaches, CollectMove
 * rebuilds the path from parent links, and Fill records it and moves the current point to its end.
 */
using System;
using System.Collections.Generic;

namespace CSharpBot
{
    class Utils {
        /// <summary>
        /// Tokens are split on single spaces, and empty tokens from repeated, leading or trailing
        /// spaces are skipped, so "3  1 2" gives [3, 1, 2]; int.Parse throws on any other
        /// non-numeric token.
        /// </summary>
        public static List<int> Split(string str) {
            var vstr = str.Split(' ');
            var res = new List<int>();
            for (int i = 0; i < vstr.Length; i++) {
                if (!String.IsNullOrEmpty(vstr[i])) {
                    res.Add(int.Parse(vstr[i]));
                }
            }
            return res;
        }
    }

    class Point {
        public int x;
        public int y;

        public Point(int x, int y) {
            this.x = x;
            this.y = y;
        }

        public bool Equals(Point other) {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.x == x && other.y == y;
        }

        public override bool Equals(Object obj) {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means an instance of a derived type never equals a Point.
            if (obj.GetType() != typeof(Point)) return false;
            return Equals((Point) obj);
        }

        public override int GetHashCode() {
            // For (1, 2) this gives 397 ^ 2 = 399; points that are equal by Equals get equal
            // hashes.
            return x*397 ^ y;
        }
    }
    public class Bot
    {
        private const int columns = 20;
        private const int goalLength = 4;
        private const int lines = 14;
        private const int goalFinish = 9;

        /// <summary>
        /// Pairs of (row step, column step) for the eight neighbours, diagonals included.
        /// </summary>
        private readonly int[,] directions = new int[,] { { -1, -1 }, { -1, 0 }, { -1, 1 }, { 0, -1 }, { 0, 1 }, { 1, -1 }, { 1, 0 }, { 1, 1 } };

        /// <summary>
        /// moves[a, b, c, d] is true when the line from point (a, b) to (c, d) is already drawn or
        /// is a wall; indices are row, then column.
        /// </summary>
        private readonly bool[, , ,] moves;

        private const int goalStart = 5;

        /// <summary>
        /// Search state that InitDfs resets before every Dfs: which points have been visited and
        /// the point each was reached from.
        /// </summary>
        private bool[,] mark;
        private int ourColumn;

        private Point[,] parent;

        private int resDistToCenter;
        private int resDistToMyGoal;
        private int resx;
        private int resy;
        private int x;
        private int y;

        public Bot()
        {
            moves = new bool[lines + 1, columns + 1, lines + 1, columns + 1];

            for (int i = 0; i <= lines; i++) {
                for (int j = 0; j <= columns; j++) {
                    for (int k = 0; k <= lines; k++) {
                        for (int l = 0; l <= columns; l++) {
                            moves[i, j, k, l] = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the drawn lines and walls leaving (x, y). Zero means Dfs may stop at the point;
        /// any other count lets it continue through.
        /// </summary>
        private int MovesCount(int x, int y) {
            int counter = 0;

            for (int i = 0; i <= lines; i++) {
                for (int j = 0; j <= columns; j++) {
                    if (moves[x, y, i, j]) {
                        counter++;
                    }
                }
            }
            return counter;
        }

        /// <summary>
        /// Each pair of neighbouring points marks its line in both directions, since the lookup is
        /// by ordered endpoints. The current position becomes the last point; an empty v, a move
        /// with no points, leaves it where it is.
        /// </summary>
        private void Fill(List<Point> v) {
            if (v.Count == 0) return;
            int i = 1;
            while(i < v.Count) {
                moves[v[i].x, v[i].y, v[i-1].x, v[i-1].y] = true;
                moves[v[i-1].x, v[i-1].y, v[i].x, v[i].y] = true;
                ++i;
            }
            x = v[v.Count - 1].x;
            y = v[v.Count - 1].y;
        }

        /// <summary>
        /// The line is a point count followed by that many row/column pairs, the same format
        /// MakeMove writes; numbers past index 2 * len are ignored.
        /// </summary>
        private void MakeEnemyMove(string str) {
            var numbers = Utils.Split(str);
            var len = numbers[0];

            var v = new List<Point>();
            for (int i = 0; i < len; i++) {
                int index_x = numbers[2 * i + 1];
                int index_y = numbers[2 * i + 2];
                v.Add(new Point(index_x, index_y));
            }

            Fill(v);
        }

        private void InitDfs() {
            mark = new bool[lines + 1, columns + 1];
            for (int i = 0; i <= lines; i++) {
                for (int j = 0; j <= columns; j++) {
                    mark[i, j] = false;
                }
            }

            parent = new Point[lines + 1, columns + 1];

            // A target of (-1, -1) means no stopping point was found, and then CollectMove returns
            // an empty path. resDistToMyGoal starts at columns + 2, above every reachable score,
            // so the first candidate always wins.
            resx = -1;
            resy = -1;
            resDistToMyGoal = columns + 2;
            resDistToCenter = columns - goalLength;
        }

        /// <summary>
        /// Depth-first search over undrawn lines. Untouched neighbours end a branch and are scored
        /// as candidate targets; touched neighbours are entered recursively. Each point is visited
        /// once, so parent forms a tree rooted at the current point.
        /// </summary>
        private void Dfs(int curx, int cury, int lastx, int lasty) {
            mark[curx, cury] = true;
            parent[curx, cury] = new Point(lastx, lasty);

            for (int i = 0; i < 8; i++) {
                int dx = directions[i, 0];
                int dy = directions[i, 1];
                int nx = curx + dx;
                int ny = cury + dy;

                if (nx < 0 || nx > lines || ny < 0 || ny > columns) {
                    continue;
                }

                if (!moves[curx, cury, nx, ny] && !mark[nx, ny]) {

                    if (MovesCount(nx, ny) == 0) {
                        parent[nx, ny] = new Point(curx, cury);
                        mark[nx, ny] = true;

                        // The score is the column distance from ourColumn, but landing on that
                        // column itself scores columns + 1, worse than any other column. With
                        // ourColumn 0, column 3 scores 3 and column 0 scores 21.
                        int distToMyGoal = Math.Abs(ny - ourColumn);
                        if (distToMyGoal == 0) {
                            distToMyGoal = columns + 1;
                        }
                        // Ties go to the point closest to row (5 + 9) / 2 = 7.
                        int distToCenter = Math.Abs(nx - (goalStart + goalFinish)/2);
 
                        if ((distToMyGoal < resDistToMyGoal) ||
                           (distToMyGoal == resDistToMyGoal && distToCenter < resDistToCenter)) {
                            resx = nx;
                            resy = ny;

                            resDistToMyGoal = distToMyGoal;
                            resDistToCenter = distToCenter;
                        }
                        continue;
                    }

                    // Only a touched point is passed through here; its parent is set when the call
                    // is entered.
                    Dfs(nx, ny, curx, cury);
                }
            }
        }

        /// <summary>
        /// Follows parent links back to the root, whose parent is (-1, -1), then reverses the list
        /// so the path starts at the current point. Called with (-1, -1), it returns an empty list.
        /// </summary>
        private List<Point> CollectMove(int x, int y) {
            List<Point> res = new List<Point>();
            while (x != -1 || y != -1) {
                Point tmp = new Point(x, y);
                res.Add(tmp);
                x = parent[tmp.x, tmp.y].x;
                y = parent[tmp.x, tmp.y].y;
            }
            res.Reverse();
            return res;
        }

        private void MakeMove() {
            InitDfs();
            Dfs(x, y, -1, -1);
            List<Point> move = CollectMove(resx, resy);

            // Writes the point count, including the current point, followed by the pairs.
            Console.Write(move.Count);
            for (int i = 0; i < move.Count; i++) {
                Console.Write(" " + move[i].x + " " + move[i].y);
            }
            Console.WriteLine();
            // Records the path so later searches cannot reuse its lines, and moves the current
            // point to the path's end.
            Fill(move);
        }

        private void FillEdge(int x1, int y1, int x2, int y2) {
            // Endpoints off the grid are dropped, which lets InitField pass neighbours at -1 or
            // one past the edge.
            if (x1 < 0 || x1 > lines) return;
            if (x2 < 0 || x2 > lines) return;
            if (y1 < 0 || y1 > columns) return;
            if (y2 < 0 || y2 > columns) return;
            moves[x1, y1, x2, y2] = true;
        }

        /// <summary>
        /// Rows 0–5 and 9–14 of columns 0 and 20 are walled, leaving rows 6–8 open on both sides:
        /// a side line is a wall only when both its rows are walled, so 5–6 and 8–9 stay open.
        /// Rows 0 and 14 are walled along their whole length. FillEdge sets one direction, but the
        /// loops visit both endpoints of each wall line, so both directions get set.
        /// </summary>
        private void InitField(bool enemyFirst) {
            x = 7;
            y = 10;
            // ourColumn is the column Dfs scores against: 20 when the opponent moved first, 0
            // otherwise.
            ourColumn = enemyFirst ? columns : 0;

            for (int i = 0; i <= lines; i++) {
                if (i <= 5 || i >= 10) {
                    FillEdge(i, 0, i - 1, 0);
                    FillEdge(i, columns, i - 1, columns);
                }
                if (i <= 4 || i >= 9) {
                    FillEdge(i, 0, i + 1, 0);
                    FillEdge(i, columns, i + 1, columns);
                }
            }

            for (int i = 0; i <= columns; i++) {
                FillEdge(0, i, 0, i - 1);
                FillEdge(0, i, 0, i + 1);
                FillEdge(lines, i, lines, i - 1);
                FillEdge(lines, i, lines, i + 1);
            }
        }

        private void Run() {
            bool firstMove = true;
            while (true) {
                string s = Console.ReadLine();
                // End of input or Quit stops the loop.
                if (s == null || "Quit".Equals(s)) return;
                if ("Name".Equals(s)) {
                    Console.WriteLine("PassToGoalKeeperSharp");
                    Console.Out.Flush();
                    continue;
                }
                // Any line other than Name, Quit or Start is an opponent move. If it is the first
                // one, the field is set up with the opponent as the starter.
                if (!"Start".Equals(s)) {
                    if (firstMove) {
                        InitField(true);
                        firstMove = false;
                    }
                    MakeEnemyMove(s);
                }
                // This is reached when Start is the first command, so the bot starts and the field
                // is set up with ourColumn 0.
                if (firstMove) {
                    InitField(false);
                    firstMove = false;
                }
                MakeMove();
                Console.Out.Flush();
            }
        }

        public static void Main(string[] args)
        {
            new Bot().Run();
        }
    }
}
