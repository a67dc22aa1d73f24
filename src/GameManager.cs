/// <summary>
/// Scene singleton holding a GameStartManager reference and a gameplay flag.
/// </summary>
public class GameManager : SingeltonBase<GameManager>
{
	public GameStartManager GSM;
	public bool isGamePlay;
}
