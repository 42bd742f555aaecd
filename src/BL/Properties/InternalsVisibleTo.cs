// The test assembly (tests/) reaches the program's internal classes (BL.*, wsTrekkerWinServices.*).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("tests")]
