/*
 * Converts rating strings from many notations to a single numeric index, and from that index to
 * the bucket scales of several regimes. Rat2Idx is the hub: it trims and upper-cases the text,
 * searches ordered groups, and returns 0 for CASH, 1 to 24 from best to worst, or 10.5 for unrated
 * or blank entries. Each Rat2X method calls Rat2Idx and passes the index to the matching IdxToX
 * method, so an unknown string raises ArgumentException along that path. The Idx2Rat family runs
 * the other way, from index back to text, and the static arrays at the end list subsets of the
 * accepted spellings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyraRia
{
    /// <summary>
    /// All members are static and no state is kept between calls, apart from the public arrays at
    /// the end of the class.
    /// </summary>
    internal class Ratings
    {
        /// <summary>
        /// Sorts the index into buckets with thresholds 1, 4, 7, 10, 13 and 16. For example, "AA-"
        /// gives index 4 and returns 1, "BB+" gives 11 and returns 4, and anything above 16 returns
        /// 6. Unrated input returns -1. A null argument is not handled here, because Trim is called
        /// on it directly.
        /// </summary>
        public static int RAT2CQS(string R_raw)
        {
            double index = Rat2Idx(R_raw.Trim().ToUpper());
            if (index <= 1d)
            {
                return 0;
            }
            if (index <= 4d)
            {
                return 1;
            }
            if (index <= 7d)
            {
                return 2;
            }
            if (index <= 10d)
            {
                return 3;
            }
            // This test has to come before the 13 threshold. The unrated index 10.5 is greater
            // than 10 but not greater than 13, so without it "NR" would fall into bucket 4.
            if (index == 10.5)
            {
                return -1;
            }
            if (index <= 13d)
            {
                return 4;
            }
            if (index <= 16d)
            {
                return 5;
            }
            // Indices 17 to 24, from the CCC group down to default, all end up here.
            return 6;
        }

        /// <summary>
        /// Uses the same thresholds as RAT2CQS and returns a flat spread in basis points for each
        /// bucket. For example, "BBB" gives index 9 and 125 bps, and "B-" gives 16 and 350 bps.
        /// </summary>
        public static double RatingBasedGuesstimateSpd_bps(string R_raw)
        {
            // A null rating is handled before Trim and returns the same 150 bps that an explicit
            // unrated entry gets at 10.5 below.
            if (R_raw == null)
            {
                return 150d;
            }
            double index = Rat2Idx(R_raw.Trim().ToUpper());
            if (index <= 1d)
            {
                return 0d;
            }
            if (index <= 4d)
            {
                return 50d;
            }
            if (index <= 7d)
            {
                return 85d;
            }
            if (index <= 10d)
            {
                return 125d;
            }
            // Unrated sits between the top of the BBB group at 125 and the BB group at 200.
            if (index == 10.5)
            {
                return 150d;
            }
            if (index <= 13d)
            {
                return 200d;
            }
            if (index <= 16d)
            {
                return 350d;
            }
            return 500d;
        }

        /// <summary>
        /// Maps a bucket number to a coarse letter rating by exact double equality. Each bucket
        /// gives a single representative label, so index 2 through 4 all come back as "AA". Any
        /// value not listed returns "Unknown" rather than throwing.
        /// </summary>
        public static string CQS2RATsimple(double cqs)
        {
            string rating;
            if (cqs == 0d)
            {
                rating = "AAA";
            }
            else if (cqs == 1d)
            {
                rating = "AA";
            }
            else if (cqs == 2d)
            {
                rating = "A";
            }
            else if (cqs == 3d)
            {
                rating = "BBB";
            }
            else if (cqs == -1d || cqs == 3.5 || cqs == 8d || cqs == 9d)
            {
                // Four bucket values are labelled unrated: -1, which RAT2CQS produces for unrated
                // input, and 3.5, 8 and 9.
                rating = "NR";
            }
            else if (cqs == 4d)
            {
                rating = "BB";
            }
            else if (cqs == 5d)
            {
                rating = "B";
            }
            else if (cqs == 6d)
            {
                rating = "CCC";
            }
            else
            {
                rating = "Unknown";
            }
            return rating;
        }

        /// <summary>
        /// The groups are checked from top to bottom and the first match wins, so a spelling's
        /// position decides its index. The result is 1 to 24, where a higher number means weaker
        /// credit. There are three special cases: 0 for CASH, 10.5 for "NA", "NR", "WR" and blank,
        /// and an ArgumentException for anything unrecognised.
        /// </summary>
        public static double Rat2Idx(string R_raw)
        {
            // Trimming means a string of spaces becomes "" and is treated as unrated. Upper-casing
            // lets the later groups, which compare case-sensitively, match lower-case input as
            // well.
            string key = R_raw.Trim().ToUpper();
            double index;
            // The first three groups compare ignoring case, which is why spellings with lower-case
            // letters such as "AAApre" still match the upper-cased key.
            if (new[] { "AAA", "A1.1", "L1", "HR+1(G)", "AAApre", "Pfd-1 (high)", "HR AAA(G)" }.Contains(key, StringComparer.OrdinalIgnoreCase))
            {
                index = 1d;
            }
            else if (new[] { "AA+", "AA1", "AA HIGH", "AA (HIGH)", "A++", "Pfd-1", "HR AA+ (G)" }.Contains(key, StringComparer.OrdinalIgnoreCase))
            {
                index = 2d;
            }
            else if (new[] { "AA", "AA2", "A1+", "A-1+", "R-1 H", "P1", "AMB-1+", "AS1+", "L2", "F1+", "M1+", "J1+", "K1+", "Pfd-1 (low)", "HR AA (G)" }.Contains(key, StringComparer.OrdinalIgnoreCase))
            {
                index = 3d;
            }
            else if (new[] { "AA-", "AA3", "R-1 M", "AA LOW", "HR AA- (G)" }.Contains(key))
            {
                index = 4d;
            }
            else if (new[] { "A+", "A1", "A HIGH", "A (HIGH)", "AMB-1", "HR A+ (G)" }.Contains(key))
            {
                index = 5d;
            }
            else if (new[] { "A", "A2", "A-1", "P2", "AS1", "F1", "M1", "J1", "K1", "R-1 L", "HR A (G)" }.Contains(key))
            {
                index = 6d;
            }
            else if (new[] { "A-", "A3", "A LOW", "A (LOW)", "AMB-1-", "HR A- (G)" }.Contains(key))
            {
                index = 7d;
            }
            else if (new[] { "BBB+", "BBB1", "BAA1", "BBB HIGH", "BBB (HIGH)", "R-2 H", "HR BBB+ (G)" }.Contains(key))
            {
                index = 8d;
            }
            else if (new[] { "BBB", "BBB2", "BAA2", "R-2 M", "P3", "AMB-2", "A-2", "AS2", "L3", "F2", "J2", "M2", "K2", "HR BBB (G)" }.Contains(key))
            {
                index = 9d;
            }
            else if (new[] { "BBB-", "BBB3", "BAA3", "BBB LOW", "BBB (LOW)", "R-2 L", "AMB-3", "A-3", "F3", "M3", "K3", "HR BBB- (G)" }.Contains(key))
            {
                index = 10d;
            }
            else if (new[] { "BB+", "BB1", "BA1", "BB HIGH", "BB (HIGH)", "AS3", "HR BB+ (G)" }.Contains(key))
            {
                index = 11d;
            }
            else if (new[] { "BB", "BB2", "R-3", "B-1", "J3", "BA2", "NP", "AMB-4", "AS4", "HR BB (G)" }.Contains(key))
            {
                index = 12d;
            }
            else if (new[] { "BB-", "BB3", "BA3", "BB LOW", "BB (LOW)", "AS5", "HR BB- (G)" }.Contains(key))
            {
                index = 13d;
            }
            else if (new[] { "B+", "B1", "B HIGH", "B (HIGH)", "HR B+ (G)" }.Contains(key))
            {
                index = 14d;
            }
            else if (new[] { "B", "B2", "R-4", "B-2", "HR B (G)" }.Contains(key))
            {
                index = 15d;
            }
            else if (new[] { "B-", "B3", "B-3", "B LOW", "B (LOW)", "HR B- (G)" }.Contains(key))
            {
                index = 16d;
            }
            else if (new[] { "CCC+", "CAA1", "CCC1", "CCC HIGH", "CCC (HIGH)", "HR C+ (G)" }.Contains(key))
            {
                index = 17d;
            }
            else if (new[] { "CCC", "CCC2", "CAA2", "HR C (G)" }.Contains(key))
            {
                index = 18d;
            }
            else if (new[] { "CCC-", "CCC3", "CAA3", "CCC LOW", "CCC (LOW)", "HR C- (G)" }.Contains(key))
            {
                index = 19d;
            }
            else if (new[] { "CC+", "CC1", "CA1", "HR D (G)" }.Contains(key))
            {
                index = 20d;
            }
            else if (new[] { "CC", "CC2", "CA2", "CA" }.Contains(key))
            {
                index = 21d;
            }
            else if (new[] { "CC-", "CC3", "CA3" }.Contains(key))
            {
                index = 22d;
            }
            else if (new[] { "C", "C1", "C2", "C3" }.Contains(key))
            {
                index = 23d;
            }
            else if (new[] { "SD", "D", "E", "F", "S", "R" }.Contains(key))
            {
                index = 24d;
            }
            else if (new[] { "NA", "NR", "WR", "" }.Contains(key))
            {
                // The index 10.5 falls between 10 and 11, so in the worst-of and second-best
                // comparisons an unrated entry counts as worse than the lowest BBB-level rating
                // but better than BB+.
                index = 10.5;
            }
            else if (key == "CASH")
            {
                // CASH is the only input that yields 0. Callers such as Idx2BRat and Idx2NAICFull
                // treat 0 the same as 1.
                index = 0d;
            }
            else
            {
                // This is reached by any string not listed above, including a genuine rating in a
                // notation missing from the groups. The exception names the parameter "R_raw".
                throw new ArgumentException("The 'Rating' column of your inputsheet contains an entry '" + R_raw + "' that is not understood by the program's internal procedure 'RAT2CQS.Rat2Idx'.\nPlease revise your inputsheet or send a screenshot of this error message to the software vendor.", "R_raw");
            }
            return index;
        }

        /// <summary>
        /// Folds the index into eight buckets numbered 1 to 8. For example, 0 or 1 returns 1, 9
        /// returns 4, 17 to 19 return 7, and 20 and above return 8.
        /// </summary>
        public static int Idx2BRat(double r)
        {
            if (r == 0d || r == 1d)
            {
                return 1;
            }
            // This is checked before the threshold comparisons so that unrated 10.5 goes to the
            // worst bucket, 8, instead of bucket 5 where the 13 threshold would put it.
            if (r == 10.5)
            {
                return 8;
            }
            // Index 1 was handled above, so this bucket covers indices 2 to 4. A value below 0
            // would also land here.
            if (r <= 4d)
            {
                return 2;
            }
            if (r <= 7d)
            {
                return 3;
            }
            if (r <= 10d)
            {
                return 4;
            }
            if (r <= 13d)
            {
                return 5;
            }
            if (r <= 16d)
            {
                return 6;
            }
            if (r <= 19d)
            {
                return 7;
            }
            return 8;
        }

        public static int Rat2BRat(string R_raw)
        {
            return Idx2BRat(Rat2Idx(R_raw));
        }

        /// <summary>
        /// This scale differs from Idx2BRat in one case: unrated gives 5, the same bucket as
        /// indices 11 to 13, instead of 8.
        /// </summary>
        public static int Idx2SSTRat(double r)
        {
            if (r == 10.5)
            {
                return 5;
            }
            return Idx2BRat(r);
        }

        public static int Rat2SSTRat(string R_raw)
        {
            return Idx2SSTRat(Rat2Idx(R_raw));
        }

        /// <summary>
        /// Currently the same as Idx2BRat for every index, including unrated, which gives 8.
        /// </summary>
        public static int Idx2ICSRC(double r)
        {
            return Idx2BRat(r);
        }

        public static int Rat2ICSRC(string R_raw)
        {
            return Idx2ICSRC(Rat2Idx(R_raw));
        }

        /// <summary>
        /// Uses the same thresholds as Idx2BRat but returns letters, from "A" for the top down to
        /// "G" for indices 17 and above.
        /// </summary>
        public static string Idx2SingRBCRat(double r)
        {
            if (r == 0d || r == 1d)
            {
                return "A";
            }
            // The unrated check comes before the numeric thresholds, as it does in Idx2BRat, so
            // 10.5 is not mistaken for "E".
            if (r == 10.5)
            {
                return "NR";
            }
            if (r <= 4d)
            {
                return "B";
            }
            if (r <= 7d)
            {
                return "C";
            }
            if (r <= 10d)
            {
                return "D";
            }
            if (r <= 13d)
            {
                return "E";
            }
            if (r <= 16d)
            {
                return "F";
            }
            return "G";
        }

        public static string Rat2SingRBCRat(string R_raw)
        {
            return Idx2SingRBCRat(Rat2Idx(R_raw));
        }

        /// <summary>
        /// Moves a letter from Idx2SingRBCRat one grade better. "A" stays "A", so "A" and "B" both
        /// return "A". The comparison is exact and case-sensitive.
        /// </summary>
        public static string UpOneGradeSingRBC(string rat0)
        {
            string upgraded;
            if (rat0 == "A" || rat0 == "B")
            {
                upgraded = "A";
            }
            else if (rat0 == "C")
            {
                upgraded = "B";
            }
            else if (rat0 == "D")
            {
                upgraded = "C";
            }
            else if (rat0 == "NR")
            {
                // An unrated input moves up to "C", the same result as "D" gives.
                upgraded = "C";
            }
            else if (rat0 == "E")
            {
                upgraded = "D";
            }
            else if (rat0 == "F")
            {
                upgraded = "E";
            }
            else
            {
                // "G" and any unrecognised text, including lower-case letters or null, return "F".
                upgraded = "F";
            }
            return upgraded;
        }

        /// <summary>
        /// Shifts the bucket from RAT2CQS up by one, so the scale runs from 1 to 7. For example,
        /// "AAA" gives bucket 0 and returns 1, and "CCC" gives index 18, bucket 6, and returns 7.
        /// </summary>
        public static int Rat2HKRBCRat(string raw_rat)
        {
            int cqs = RAT2CQS(raw_rat);
            if (cqs == -1)
            {
                // Unrated input keeps the -1 marker. Adding one would turn it into 0.
                return -1;
            }
            return cqs + 1;
        }

        public static int Rat2NAIC(string R_raw)
        {
            return Idx2NAIC(Rat2Idx(R_raw));
        }

        /// <summary>
        /// Keeps only the first character of the full code and parses it. For example, "2B" becomes
        /// 2, and every index from 20 to 24 becomes 6, since the full code there has no letter.
        /// </summary>
        public static int Idx2NAIC(double r)
        {
            return (int)Convert.ToDouble(Idx2NAICFull(r).Substring(0, 1));
        }

        /// <summary>
        /// Uses exact equality, so any non-integer index other than 10.5 (2.5, for example) throws
        /// instead of being rounded.
        /// </summary>
        public static string Idx2NAICFull(double r)
        {
            string naic;
            if (r == 0d || r == 1d)
            {
                naic = "1A";
            }
            else if (r == 2d)
            {
                naic = "1B";
            }
            else if (r == 3d)
            {
                naic = "1C";
            }
            else if (r == 4d)
            {
                naic = "1D";
            }
            else if (r == 5d)
            {
                naic = "1E";
            }
            else if (r == 6d)
            {
                naic = "1F";
            }
            else if (r == 7d)
            {
                naic = "1G";
            }
            else if (r == 8d)
            {
                naic = "2A";
            }
            else if (r == 9d)
            {
                naic = "2B";
            }
            else if (r == 10d)
            {
                naic = "2C";
            }
            else if (r == 11d)
            {
                naic = "3A";
            }
            else if (r == 12d)
            {
                naic = "3B";
            }
            else if (r == 13d)
            {
                naic = "3C";
            }
            else if (r == 14d)
            {
                naic = "4A";
            }
            else if (r == 15d)
            {
                naic = "4B";
            }
            else if (r == 16d)
            {
                naic = "4C";
            }
            else if (r == 17d)
            {
                naic = "5A";
            }
            else if (r == 18d)
            {
                naic = "5B";
            }
            else if (r == 19d)
            {
                naic = "5C";
            }
            else if (r == 20d)
            {
                // Indices 20 to 24 all share the single code "6".
                naic = "6";
            }
            else if (r == 21d)
            {
                naic = "6";
            }
            else if (r == 22d)
            {
                naic = "6";
            }
            else if (r == 23d)
            {
                naic = "6";
            }
            else if (r == 24d)
            {
                naic = "6";
            }
            else if (r == 10.5)
            {
                // Unrated input gets the weakest code, "6", the same as the CC group, C and
                // default.
                naic = "6";
            }
            else
            {
                throw new ArgumentException("Rating index input " + r.ToString("0.0") + " is invalid!");
            }
            return naic;
        }

        /// <summary>
        /// Turns a full code back into an index. It is not an exact inverse of Idx2NAICFull: "1A"
        /// gives 0, not 1, and "6" gives 20. So unrated 10.5 sent through Idx2NAICFull and then
        /// back comes out as 20.
        /// </summary>
        public static double NAICFull2Idx(string NAICFull)
        {
            double index;
            if (NAICFull == "1A")
            {
                index = 0d;
            }
            else if (NAICFull == "1B")
            {
                index = 2d;
            }
            else if (NAICFull == "1C")
            {
                index = 3d;
            }
            else if (NAICFull == "1D")
            {
                index = 4d;
            }
            else if (NAICFull == "1E")
            {
                index = 5d;
            }
            else if (NAICFull == "1F")
            {
                index = 6d;
            }
            else if (NAICFull == "1G")
            {
                index = 7d;
            }
            else if (NAICFull == "2A")
            {
                index = 8d;
            }
            else if (NAICFull == "2B")
            {
                index = 9d;
            }
            else if (NAICFull == "2C")
            {
                index = 10d;
            }
            else if (NAICFull == "3A")
            {
                index = 11d;
            }
            else if (NAICFull == "3B")
            {
                index = 12d;
            }
            else if (NAICFull == "3C")
            {
                index = 13d;
            }
            else if (NAICFull == "4A")
            {
                index = 14d;
            }
            else if (NAICFull == "4B")
            {
                index = 15d;
            }
            else if (NAICFull == "4C")
            {
                index = 16d;
            }
            else if (NAICFull == "5A")
            {
                index = 17d;
            }
            else if (NAICFull == "5B")
            {
                index = 18d;
            }
            else if (NAICFull == "5C")
            {
                index = 19d;
            }
            else
            {
                // This branch catches "6" and also any text that is not recognised, so it never
                // throws.
                index = 20d;
            }
            return index;
        }

        /// <summary>
        /// Rounds fractional indices to the nearest grade before labelling them, and catches
        /// unrated first. Math.Round's default midpoint rule rounds 10.5 to the even number 10,
        /// which would otherwise label an unrated entry "BBB3". Other midpoints follow the same
        /// rule: 2.5 becomes 2, and 6.4 becomes 6, which is "A2" in style 0.
        /// </summary>
        public static string IdxDbl2Rat(double r, int style = 0)
        {
            if (r == 10.5)
            {
                return "NR";
            }
            return Idx2Rat(Math.Round(r, 0), style);
        }

        /// <summary>
        /// Returns a label for an integer index in one of three notations. Style 0 uses numbered
        /// letters such as "BBB2", style 1 uses mixed case such as "Baa2", and styles 2 and 3 use
        /// plus and minus such as "BBB". Index 0 and index 1 both give the top grade. Any index not
        /// listed, including a fraction, and any other style number returns "NR".
        /// </summary>
        public static string Idx2Rat(double r, int style = 0)
        {
            string rating;
            // The labels in this branch are exactly the entries of Simple_All, in order from index
            // 1 to 24.
            if (style == 0)
            {
                if (r == 0d || r == 1d)
                {
                    rating = "AAA";
                }
                else if (r == 2d)
                {
                    rating = "AA1";
                }
                else if (r == 3d)
                {
                    rating = "AA2";
                }
                else if (r == 4d)
                {
                    rating = "AA3";
                }
                else if (r == 5d)
                {
                    rating = "A1";
                }
                else if (r == 6d)
                {
                    rating = "A2";
                }
                else if (r == 7d)
                {
                    rating = "A3";
                }
                else if (r == 8d)
                {
                    rating = "BBB1";
                }
                else if (r == 9d)
                {
                    rating = "BBB2";
                }
                else if (r == 10d)
                {
                    rating = "BBB3";
                }
                else if (r == 11d)
                {
                    rating = "BB1";
                }
                else if (r == 12d)
                {
                    rating = "BB2";
                }
                else if (r == 13d)
                {
                    rating = "BB3";
                }
                else if (r == 14d)
                {
                    rating = "B1";
                }
                else if (r == 15d)
                {
                    rating = "B2";
                }
                else if (r == 16d)
                {
                    rating = "B3";
                }
                else if (r == 17d)
                {
                    rating = "CCC1";
                }
                else if (r == 18d)
                {
                    rating = "CCC2";
                }
                else if (r == 19d)
                {
                    rating = "CCC3";
                }
                else if (r == 20d)
                {
                    rating = "CC1";
                }
                else if (r == 21d)
                {
                    rating = "CC2";
                }
                else if (r == 22d)
                {
                    rating = "CC3";
                }
                else if (r == 23d)
                {
                    rating = "C";
                }
                else if (r == 24d)
                {
                    rating = "D";
                }
                else if (r == 10.5)
                {
                    rating = "NR";
                }
                else
                {
                    rating = "NR";
                }
            }
            else if (style == 1)
            {
                // This notation uses the same index points as style 0 but writes mixed-case
                // letters with numeric suffixes.
                if (r == 0d || r == 1d)
                {
                    rating = "Aaa";
                }
                else if (r == 2d)
                {
                    rating = "Aa1";
                }
                else if (r == 3d)
                {
                    rating = "Aa2";
                }
                else if (r == 4d)
                {
                    rating = "Aa3";
                }
                else if (r == 5d)
                {
                    rating = "A1";
                }
                else if (r == 6d)
                {
                    rating = "A2";
                }
                else if (r == 7d)
                {
                    rating = "A3";
                }
                else if (r == 8d)
                {
                    rating = "Baa1";
                }
                else if (r == 9d)
                {
                    rating = "Baa2";
                }
                else if (r == 10d)
                {
                    rating = "Baa3";
                }
                else if (r == 11d)
                {
                    rating = "Ba1";
                }
                else if (r == 12d)
                {
                    rating = "Ba2";
                }
                else if (r == 13d)
                {
                    rating = "Ba3";
                }
                else if (r == 14d)
                {
                    rating = "B1";
                }
                else if (r == 15d)
                {
                    rating = "B2";
                }
                else if (r == 16d)
                {
                    rating = "B3";
                }
                else if (r == 17d)
                {
                    rating = "Caa1";
                }
                else if (r == 18d)
                {
                    rating = "Caa2";
                }
                else if (r == 19d)
                {
                    rating = "Caa3";
                }
                else if (r == 20d)
                {
                    rating = "Ca1";
                }
                else if (r == 21d)
                {
                    rating = "Ca2";
                }
                else if (r == 22d)
                {
                    rating = "Ca3";
                }
                else if (r == 23d)
                {
                    rating = "C";
                }
                else if (r == 24d)
                {
                    rating = "D";
                }
                else if (r == 10.5)
                {
                    rating = "NR";
                }
                else
                {
                    rating = "NR";
                }
            }
            else if (style == 2 || style == 3)
            {
                // Styles 2 and 3 return the same labels. In this notation "AA" stands for index 3
                // only, while in Rat2Idx "AA" is also the input spelling for index 3, so a label
                // from this branch reads back to the same index.
                if (r == 0d || r == 1d)
                {
                    rating = "AAA";
                }
                else if (r == 2d)
                {
                    rating = "AA+";
                }
                else if (r == 3d)
                {
                    rating = "AA";
                }
                else if (r == 4d)
                {
                    rating = "AA-";
                }
                else if (r == 5d)
                {
                    rating = "A+";
                }
                else if (r == 6d)
                {
                    rating = "A";
                }
                else if (r == 7d)
                {
                    rating = "A-";
                }
                else if (r == 8d)
                {
                    rating = "BBB+";
                }
                else if (r == 9d)
                {
                    rating = "BBB";
                }
                else if (r == 10d)
                {
                    rating = "BBB-";
                }
                else if (r == 11d)
                {
                    rating = "BB+";
                }
                else if (r == 12d)
                {
                    rating = "BB";
                }
                else if (r == 13d)
                {
                    rating = "BB-";
                }
                else if (r == 14d)
                {
                    rating = "B+";
                }
                else if (r == 15d)
                {
                    rating = "B";
                }
                else if (r == 16d)
                {
                    rating = "B-";
                }
                else if (r == 17d)
                {
                    rating = "CCC+";
                }
                else if (r == 18d)
                {
                    rating = "CCC";
                }
                else if (r == 19d)
                {
                    rating = "CCC-";
                }
                else if (r == 20d)
                {
                    rating = "CC+";
                }
                else if (r == 21d)
                {
                    rating = "CC";
                }
                else if (r == 22d)
                {
                    rating = "CC-";
                }
                else if (r == 23d)
                {
                    rating = "C";
                }
                else if (r == 24d)
                {
                    rating = "D";
                }
                else if (r == 10.5)
                {
                    rating = "NR";
                }
                else
                {
                    rating = "NR";
                }
            }
            else
            {
                // When the style number is not recognised, "NR" is returned whatever the index is.
                rating = "NR";
            }
            return rating;
        }

        /// <summary>
        /// Describes a fractional index by the grades on either side of it. For example, 6.4 in
        /// style 0 gives floor 6 "A2" and ceiling 7 "A3", so the result is "A2/A3". A whole number
        /// such as 6 returns just "A2".
        /// </summary>
        public static string Idx2RatFrac(double r, int style = 0)
        {
            // Both bounds are passed to Idx2Rat as integers, so there is no unrated branch here.
            // An input of 10.5 gives 10 and 11, which style 0 returns as "BBB3/BB1".
            int lower = (int)Convert.ToDouble(Math.Floor(r));
            int upper = (int)Convert.ToDouble(Math.Ceiling(r));
            string lowerRating = Idx2Rat(lower, style);
            string upperRating = Idx2Rat(upper, style);
            // When both bounds give the same label, including "NR" for out-of-range values, the
            // label is returned once with no slash.
            if (lowerRating == upperRating)
            {
                return lowerRating;
            }
            return lowerRating + "/" + upperRating;
        }

        /// <summary>
        /// Each of the three strings must be understood by Rat2Idx, or an ArgumentException is
        /// raised before any comparison is made.
        /// </summary>
        public static double GetSecondBestIdx(string SnPRat, string MoodysRat, string FitchRat)
        {
            double snp = Rat2Idx(SnPRat);
            double moodys = Rat2Idx(MoodysRat);
            double fitch = Rat2Idx(FitchRat);
            return GetSecondBestIdx(snp, moodys, fitch);
        }

        /// <summary>
        /// Returns the middle of the three indices. For example, 5, 9 and 10.5 sort in descending
        /// order to 10.5, 9, 5, and 9 is returned. With a higher index meaning worse credit, that
        /// is both the second best and the second worst.
        /// </summary>
        public static double GetSecondBestIdx(double rat1, double rat2, double rat3)
        {
            List<double> ratings = new List<double>();
            ratings.Add(rat1);
            ratings.Add(rat2);
            ratings.Add(rat3);
            ratings.Sort();
            // Sorting and then reversing gives descending order, so position 0 holds the worst
            // index and position 1 the middle one.
            ratings.Reverse();
            if (ratings.Count > 1)
            {
                return ratings[1];
            }
            return ratings[0];
        }

        public static double GetWorstIdx(string SnPRat, string MoodysRat, string FitchRat)
        {
            double snp = Rat2Idx(SnPRat);
            double moodys = Rat2Idx(MoodysRat);
            double fitch = Rat2Idx(FitchRat);
            return GetWorstIdx(snp, moodys, fitch);
        }

        /// <summary>
        /// Returns the largest index, which is the weakest rating. For example, 5, 9 and 10.5
        /// return 10.5, because an unrated entry ranks below index 10 but above 11.
        /// </summary>
        public static double GetWorstIdx(double rat1, double rat2, double rat3)
        {
            List<double> ratings = new List<double>() { rat1, rat2, rat3 };
            ratings.Sort();
            ratings.Reverse();
            // Position 0 after the descending sort is the maximum. Equal values such as 9, 9 and 5
            // still return 9.
            return ratings[0];
        }

        /// <summary>
        /// Lists the rating spellings in the same group order as Rat2Idx, from the top group down
        /// to CASH, including the unrated entries and the empty string.
        /// </summary>
        public static string[] All = new string[] { "AAA", "A1.1", "L1", "HR+1(G)", "AAApre", "Pfd-1 (high)", "HR AAA(G)", "AA+", "AA1", "AA HIGH", "AA (HIGH)", "A++", "Pfd-1", "HR AA+ (G)", "AA", "AA2", "A1+", "A-1+", "R-1 H", "P1", "AMB-1+", "AS1+", "L2", "F1+", "M1+", "J1+", "K1+", "Pfd-1 (low)", "HR AA (G)", "AA-", "AA3", "R-1 M", "AA LOW", "HR AA- (G)", "A+", "A1", "A HIGH", "A (HIGH)", "AMB-1", "HR A+ (G)", "A", "A2", "A-1", "P2", "AS1", "F1", "M1", "J1", "K1", "R-1 L", "HR A (G)", "A-", "A3", "A LOW", "A (LOW)", "AMB-1-", "HR A- (G)", "BBB+", "BBB1", "BAA1", "BBB HIGH", "BBB (HIGH)", "R-2 H", "HR BBB+ (G)", "BBB", "BBB2", "BAA2", "R-2 M", "P3", "AMB-2", "A-2", "AS2", "L3", "F2", "J2", "M2", "K2", "HR BBB (G)", "BBB-", "BBB3", "BAA3", "BBB LOW", "BBB (LOW)", "R-2 L", "AMB-3", "A-3", "F3", "M3", "K3", "HR BBB- (G)", "BB+", "BB1", "BA1", "BB HIGH", "BB (HIGH)", "AS3", "HR BB+ (G)", "BB", "BB2", "R-3", "B-1", "J3", "BA2", "NP", "AMB-4", "AS4", "HR BB (G)", "BB-", "BB3", "BA3", "BB LOW", "BB (LOW)", "AS5", "HR BB- (G)", "B+", "B1", "B HIGH", "B (HIGH)", "HR B+ (G)", "B", "B2", "R-4", "B-2", "HR B (G)", "B-", "B3", "B-3", "B LOW", "B (LOW)", "HR B- (G)", "CCC+", "CAA1", "CCC1", "CCC HIGH", "CCC (HIGH)", "HR C+ (G)", "CCC", "CCC2", "CAA2", "HR C (G)", "CCC-", "CCC3", "CAA3", "CCC LOW", "CCC (LOW)", "HR C- (G)", "CC+", "CC1", "CA1", "HR D (G)", "CC", "CC2", "CA2", "CA", "CC-", "CC3", "CA3", "C", "C1", "C2", "C3", "D", "E", "F", "S", "R", "NA", "NR", "WR", "", "CASH" };

        /// <summary>
        /// Holds the spellings that Rat2Idx maps to indices 1 to 10, plus the four unrated entries.
        /// Those entries include "", so a blank rating counts as a member.
        /// </summary>
        public static string[] IG_or_unrated = new string[] { "AAA", "A1.1", "L1", "HR+1(G)", "AAApre", "Pfd-1 (high)", "HR AAA(G)", "AA+", "AA1", "AA HIGH", "AA (HIGH)", "A++", "Pfd-1", "HR AA+ (G)", "AA", "AA2", "A1+", "A-1+", "R-1 H", "P1", "AMB-1+", "AS1+", "L2", "F1+", "M1+", "J1+", "K1+", "Pfd-1 (low)", "HR AA (G)", "AA-", "AA3", "R-1 M", "AA LOW", "HR AA- (G)", "A+", "A1", "A HIGH", "A (HIGH)", "AMB-1", "HR A+ (G)", "A", "A2", "A-1", "P2", "AS1", "F1", "M1", "J1", "K1", "R-1 L", "HR A (G)", "A-", "A3", "A LOW", "A (LOW)", "AMB-1-", "HR A- (G)", "BBB+", "BBB1", "BAA1", "BBB HIGH", "BBB (HIGH)", "R-2 H", "HR BBB+ (G)", "BBB", "BBB2", "BAA2", "R-2 M", "P3", "AMB-2", "A-2", "AS2", "L3", "F2", "J2", "M2", "K2", "HR BBB (G)", "BBB-", "BBB3", "BAA3", "BBB LOW", "BBB (LOW)", "R-2 L", "AMB-3", "A-3", "F3", "M3", "K3", "HR BBB- (G)", "NA", "NR", "WR", "" };

        /// <summary>
        /// The same spellings as IG_or_unrated, without the unrated entries, covering Rat2Idx
        /// indices 1 to 10.
        /// </summary>
        public static string[] IGonly = new string[] { "AAA", "A1.1", "L1", "HR+1(G)", "AAApre", "Pfd-1 (high)", "HR AAA(G)", "AA+", "AA1", "AA HIGH", "AA (HIGH)", "A++", "Pfd-1", "HR AA+ (G)", "AA", "AA2", "A1+", "A-1+", "R-1 H", "P1", "AMB-1+", "AS1+", "L2", "F1+", "M1+", "J1+", "K1+", "Pfd-1 (low)", "HR AA (G)", "AA-", "AA3", "R-1 M", "AA LOW", "HR AA- (G)", "A+", "A1", "A HIGH", "A (HIGH)", "AMB-1", "HR A+ (G)", "A", "A2", "A-1", "P2", "AS1", "F1", "M1", "J1", "K1", "R-1 L", "HR A (G)", "A-", "A3", "A LOW", "A (LOW)", "AMB-1-", "HR A- (G)", "BBB+", "BBB1", "BAA1", "BBB HIGH", "BBB (HIGH)", "R-2 H", "HR BBB+ (G)", "BBB", "BBB2", "BAA2", "R-2 M", "P3", "AMB-2", "A-2", "AS2", "L3", "F2", "J2", "M2", "K2", "HR BBB (G)", "BBB-", "BBB3", "BAA3", "BBB LOW", "BBB (LOW)", "R-2 L", "AMB-3", "A-3", "F3", "M3", "K3", "HR BBB- (G)" };

        /// <summary>
        /// Holds the spellings that Rat2Idx maps to indices 1 to 4.
        /// </summary>
        public static string[] AAA_AA = new string[] { "AAA", "A1.1", "L1", "HR+1(G)", "AAApre", "Pfd-1 (high)", "HR AAA(G)", "AA+", "AA1", "AA HIGH", "AA (HIGH)", "A++", "Pfd-1", "HR AA+ (G)", "AA", "AA2", "A1+", "A-1+", "R-1 H", "P1", "AMB-1+", "AS1+", "L2", "F1+", "M1+", "J1+", "K1+", "Pfd-1 (low)", "HR AA (G)", "AA-", "AA3", "R-1 M", "AA LOW", "HR AA- (G)" };

        /// <summary>
        /// These are the style-0 labels that Idx2Rat produces for indices 1 to 24, listed in index
        /// order, without "NR".
        /// </summary>
        public static string[] Simple_All = new string[] { "AAA", "AA1", "AA2", "AA3", "A1", "A2", "A3", "BBB1", "BBB2", "BBB3", "BB1", "BB2", "BB3", "B1", "B2", "B3", "CCC1", "CCC2", "CCC3", "CC1", "CC2", "CC3", "C", "D" };

        /// <summary>
        /// The same as Simple_All with "NR" appended, which is the label Idx2Rat returns for
        /// unrated and unrecognised indices.
        /// </summary>
        public static string[] Simple_All_or_unrated = new string[] { "AAA", "AA1", "AA2", "AA3", "A1", "A2", "A3", "BBB1", "BBB2", "BBB3", "BB1", "BB2", "BB3", "B1", "B2", "B3", "CCC1", "CCC2", "CCC3", "CC1", "CC2", "CC3", "C", "D", "NR" };

        /// <summary>
        /// Holds the style-0 labels for indices 1 to 10, followed by "NR".
        /// </summary>
        public static string[] Simple_IG_or_unrated = new string[] { "AAA", "AA1", "AA2", "AA3", "A1", "A2", "A3", "BBB1", "BBB2", "BBB3", "NR" };

        /// <summary>
        /// Holds the style-0 labels for indices 1 to 10 only.
        /// </summary>
        public static string[] Simple_IGonly = new string[] { "AAA", "AA1", "AA2", "AA3", "A1", "A2", "A3", "BBB1", "BBB2", "BBB3" };

        /// <summary>
        /// Holds the style-0 labels for indices 1 to 4.
        /// </summary>
        public static string[] Simple_AAA_AA = new string[] { "AAA", "AA1", "AA2", "AA3" };
    }
}
