using System.Runtime.CompilerServices;

// The tests drive the (internal) BACnet driver directly.
[assembly: InternalsVisibleTo("WptTests")]
