/*
 * Deduplicates fifty users with UserComparer, splits the distinct ones into sublists and prints
 * the counts and names through one handler.
 */
#:project ../src/VKAssist.csproj
using VKAssist;
using VkNet.Model;

EventHandler<EventArgsMsg> print = (sender, e) => Console.WriteLine(e.Msg);
// Names User0 to User4 recur for i from 45 to 49.
var users = Enumerable.Range(0, 50).Select(i => new User { FirstName = "User" + i % 45, LastName = "Doe" }).ToList();
var distinct = users.Distinct(new UserComparer()).ToList();
print(null, new EventArgsMsg($"{distinct.Count} of {users.Count} users are distinct"));
foreach (var list in distinct.SplitToSublists())
{
    print(null, new EventArgsMsg("Sublist: " + string.Join(", ", list.Select(u => u.FirstName))));
}
