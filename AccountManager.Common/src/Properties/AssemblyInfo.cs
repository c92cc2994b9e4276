using System.Runtime.CompilerServices;

// The tests set the SMS gateway address (Properties.Settings) to their local gateway.
[assembly: InternalsVisibleTo("Common.Tests")]
