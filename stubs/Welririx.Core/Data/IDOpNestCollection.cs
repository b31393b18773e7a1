// Stand-in for the Welririx.Core framework: IDOpNestCollection, a group of criteria that is put in
// parentheses. The group joins the criteria around it with And unless neither concatinator is And
// and one is Or; inside, the criteria are joined with And, or with Or when one concatinator is And
// and the other Or. An IsNull test and the criteria on the same column right after it are always
// one Or group ("no date, or a date before now").
namespace Welririx.Core.Data
{
	public class IDOpNestCollection : IDOperative
	{
		public IDOpNestCollection(DBOperativeCollection operatives)
			: this(operatives, Concatinator.And, Concatinator.None)
		{
		}

		public IDOpNestCollection(DBOperativeCollection operatives, Concatinator first, Concatinator second)
		{
			Operatives = operatives ?? new DBOperativeCollection();
			First = first;
			Second = second;
		}

		public DBOperativeCollection Operatives { get; private set; }

		public Concatinator First { get; private set; }

		public Concatinator Second { get; private set; }

		/// <summary>The join of this group with the criteria before it.</summary>
		public Concatinator Outer
		{
			get
			{
				if (First == Concatinator.And || Second == Concatinator.And)
					return Concatinator.And;
				if (First == Concatinator.Or || Second == Concatinator.Or)
					return Concatinator.Or;
				return Concatinator.And;
			}
		}

		/// <summary>The join of the criteria inside this group.</summary>
		public Concatinator Inner
		{
			get
			{
				bool and = First == Concatinator.And || Second == Concatinator.And;
				bool or = First == Concatinator.Or || Second == Concatinator.Or;
				return and && or ? Concatinator.Or : Concatinator.And;
			}
		}
	}
}
