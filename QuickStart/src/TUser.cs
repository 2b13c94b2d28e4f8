namespace QuickStart
{
	/// <summary>A user row, mapped to the t_user table by TUser.hbm.xml.</summary>
	public class TUser
	{
		public virtual int Id { get; set; }
		public virtual string Name { get; set; }
	}
}
