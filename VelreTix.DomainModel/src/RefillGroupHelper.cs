/*
 * Groups integer result codes into named static lists so callers can test a code's category by
 * checking membership. The groups share no code, together cover 0 through 15, and Any repeats that
 * full set.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public static class RefillGroupHelper
    {
        public static List<int> Success = new List<int> { 0, 9, 12 };
        public static List<int> ClosedDoor = new List<int> { 15 };
        public static List<int> Schedule2 = new List<int> { 6 };
        public static List<int> Unfillable = new List<int> { 1, 2, 3, 4, 5 };
        public static List<int> ErrorNotFound = new List<int> { 14, 13, 11, 7 };
        public static List<int> TooSoon = new List<int> { 8 };
        public static List<int> InProcess = new List<int> { 10 };
        public static List<int> Any = new List<int> { 0, 9, 12, 1, 2, 3, 4, 5, 6, 14, 13, 11, 7, 8, 10, 15 };
    }
}
