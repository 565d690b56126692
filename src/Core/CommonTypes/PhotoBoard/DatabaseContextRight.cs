/*
 * Database context paired with a User, without data-contract attributes of its own.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using UserSecurityPreferences;

  public  class DatabaseContextRight : DatabaseContext {
    public User User { get; set; }

    public DatabaseContextRight() : base() { }      
  }
}
