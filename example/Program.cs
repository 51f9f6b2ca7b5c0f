/*
 * Saves the sample in one context and lists it from a second, fresh context, so the output comes
 * from stored rows rather than from objects the first context still holds.
 */
using System;
using System.Linq;

namespace test1
{
    /// <summary>
    /// Adds a group with two rights and two users, then lists the users with their group and rights.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            using (MyEFModelContainer context = new MyEFModelContainer())
            {
                // Id 0 stands for a new row; the real Id is set once SaveChanges stores it.
                Group group = Group.CreateGroup(0, "Administrators");
                group.Rights.Add(Right.CreateRight(0, "Read"));
                group.Rights.Add(Right.CreateRight(0, "Write"));
                User ivanov = User.CreateUser(0, "ivanov", DateTime.Now);
                ivanov.Group = group;
                User petrov = User.CreateUser(0, "petrov", DateTime.Now);
                petrov.Group = group;
                // Only the group is added; the rights and users linked to it are saved along with
                // it.
                context.AddToGroups(group);
                context.SaveChanges();
            }

            using (MyEFModelContainer context = new MyEFModelContainer())
            {
                foreach (User user in context.Users.OrderBy(u => u.Id))
                {
                    // Group and Rights are loaded lazily on first access here, so this must run
                    // before the context is disposed.
                    Console.WriteLine("{0}: group {1}, rights {2}", user.Login, user.Group.Name,
                        string.Join(", ", user.Group.Rights.Select(r => r.Description)));
                }
            }
        }
    }
}
