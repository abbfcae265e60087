// Stand-in for the Facebook SDK: parselogin only names its namespace.
namespace Facebook.Unity {
}
