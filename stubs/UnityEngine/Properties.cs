// Stand-in of the Unity engine: the host, like Unity's editor and player, sees the engine's insides.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Play")]
