/// <summary>
/// An activity page: reads the activity body of its Msg_80_1_.
/// </summary>
public interface ActivityHandler
{
	void readBody();
}
