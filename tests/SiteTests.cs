/*
 * Starts the site from a script named start on port 8095 once for the test class, waits until it
 * answers, and stops it when the tests finish. The tests share one HttpClient through xUnit's
 * class fixture. They post url-encoded forms, and the client follows the redirect back to each
 * list. Record ids are read from Edit links in the returned HTML. Account models are checked in
 * process with DataAnnotations. Random names keep each test's records apart from data left by
 * other tests or runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MvcApplicationAdvogados.Models;
using Xunit;

// Starts the site through ./start on its own port for the whole class, and stops it after.
public class Site : IDisposable
{
    /// <summary>
    /// The port here must match the argument passed to start when the process is launched.
    /// </summary>
    public readonly HttpClient Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8095/") };
    readonly Process start;

    public Site()
    {
        // Climbs the parent directories from the test binaries until one holds the start script.
        var root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "start"))) root = Path.GetDirectoryName(root);
        start = Process.Start(new ProcessStartInfo(Path.Combine(root, "start"), "8095") { UseShellExecute = false });
        // Polls once a second, up to 180 tries (about three minutes). A refused connection
        // surfaces from .Result as an AggregateException and is ignored, and a non-success status
        // also retries.
        for (var i = 0; i < 180; i++, Thread.Sleep(1000))
            try { if (Client.GetAsync("").Result.IsSuccessStatusCode) return; } catch (AggregateException) { }
        throw new TimeoutException("the site did not start");
    }

    public void Dispose()
    {
        // Sends kill to the script's process id, then also waits for the script itself, so the
        // port is free before the next fixture starts.
        Process.Start("kill", start.Id.ToString()).WaitForExit();
        start.WaitForExit();
    }
}

public class SiteTests : IClassFixture<Site>
{
    readonly HttpClient client;
    /// <summary>
    /// Every test in the class uses the fixture's client, so all requests reach the same running
    /// site.
    /// </summary>
    public SiteTests(Site site) { client = site.Client; }

    string Get(string path) => client.GetStringAsync(path).Result;

    // Posts the form as a browser does and follows the redirect, so a saved record answers its list.
    string Post(string path, string form) =>
        client.PostAsync(path, new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded")).Result
            .Content.ReadAsStringAsync().Result;

    // The id in the Edit link of the list row that shows text.
    static string Id(string list, string text) => Regex.Match(list, ">" + text + "<[\\s\\S]*?/Edit/(\\d+)").Groups[1].Value;

    /// <summary>
    /// Returns eight hex characters of a new Guid, so assertions that a name is present or absent
    /// cannot match another record.
    /// </summary>
    static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 8);

    [Fact]
    public void HomeAndAboutAnswerInTheLayout()
    {
        Assert.Contains("Welcome to Advocat Project!", Get(""));
        var about = Get("Home/About");
        Assert.Contains("<h2>About</h2>", about);
        Assert.Contains("href=\"/Eventos\"", about);
    }

    [Fact]
    public void AnActionThatThrowsAnswersTheSharedErrorView()
    {
        // "abc" is not a numeric id, so the action is expected to fail with a 500 status and
        // render the shared error page.
        var response = client.GetAsync("Advogados/Details/abc").Result;
        Assert.Equal(500, (int)response.StatusCode);
        Assert.Contains("Sorry, an error occurred", response.Content.ReadAsStringAsync().Result);
    }

    static List<ValidationResult> Validate(object model)
    {
        var results = new List<ValidationResult>();
        // Passing true validates every attribute, such as length and comparison rules, not only
        // Required.
        Validator.TryValidateObject(model, new ValidationContext(model, null, null), results, true);
        return results;
    }

    [Fact]
    public void AccountModelsValidate()
    {
        // "short" has 5 characters, one under the minimum of 6, and "other" differs from the new
        // password, so both messages are expected.
        var messages = Validate(new ChangePasswordModel { OldPassword = "old", NewPassword = "short", ConfirmPassword = "other" })
            .Select(r => r.ErrorMessage).ToList();
        Assert.Contains("The New password must be at least 6 characters long.", messages);
        Assert.Contains("The new password and confirmation password do not match.", messages);
        Assert.Empty(Validate(new ChangePasswordModel { OldPassword = "old", NewPassword = "longer", ConfirmPassword = "longer" }));
        // Single throws unless exactly one error comes back, so the missing UserName must be the
        // only failure.
        Assert.Equal("UserName", Validate(new LogOnModel { Password = "p" }).Single().MemberNames.Single());
        Assert.Empty(Validate(new LogOnModel { UserName = "u", Password = "p" }));
    }

    [Fact]
    public void LawyersAreCreatedListedEditedAndDeleted()
    {
        string first = Unique(), second = Unique();
        Post("Advogados/Create", "Nome=" + first);
        var list = Post("Advogados/Create", "Nome=" + second);
        Assert.Contains(first, list);
        Assert.Contains(second, list);
        // Picks the Edit link that follows the first lawyer's name cell.
        var id = Id(list, first);
        list = Post("Advogados/Edit/" + id, "ID=" + id + "&Nome=" + first + "x");
        Assert.Contains(first + "x", list);
        // The second lawyer's id is taken from the list returned after the edit. The delete
        // response is the list after the redirect.
        Assert.DoesNotContain(second, Post("Advogados/Delete/" + Id(list, second), ""));
    }

    [Fact]
    public void ClientsAreCreatedShownEditedAndDeleted()
    {
        var name = Unique();
        var list = Post("Cliente/Create", "NIF=123456789&Nome=" + name + "&Telefone=912345678&Email=a@b.pt&Concelho=Lisboa&NumSocios=2");
        var id = Id(list, name);
        var details = Get("Cliente/Details/" + id);
        Assert.Contains("123456789", details);
        Assert.Contains("Lisboa", details);
        // The edit form posts NumInterno as the key and only some fields. The renamed client must
        // appear in the resulting list.
        Assert.Contains(name + "x", Post("Cliente/Edit/" + id, "NumInterno=" + id + "&NIF=1&Nome=" + name + "x&Telefone=2"));
        Assert.DoesNotContain(name, Post("Cliente/Delete/" + id, ""));
    }

    [Fact]
    public void AClientWithoutNifComesBackAndIsNotSaved()
    {
        var name = Unique();
        // An empty NIF re-renders the form with the required message instead of redirecting, and
        // the list must not contain the name.
        Assert.Contains("The NIF field is required.", Post("Cliente/Create", "NIF=&Nome=" + name + "&Telefone=1"));
        Assert.DoesNotContain(name, Get("Cliente"));
    }

    [Fact]
    public void CasesAreCreatedWithTheirTypeEditedAndDeleted()
    {
        string typed = Unique(), untyped = Unique();
        // The type code 2 is expected to display as Penal and 3 as Laboral. An empty type is still
        // saved.
        Post("Processos/Create", "TipoProcesso=2&Assunto=" + typed + "&NumProcessoOficial=1");
        var list = Post("Processos/Create", "TipoProcesso=&Assunto=" + untyped + "&NumProcessoOficial=2");
        Assert.Matches("<td>Penal</td>\\s*<td>" + typed, list);
        Assert.Contains(untyped, list);
        var id = Id(list, typed);
        Assert.Matches("<td>Laboral</td>\\s*<td>" + typed, Post("Processos/Edit/" + id, "NumProcesso=" + id + "&TipoProcesso=3&Assunto=" + typed + "&NumProcessoOficial=1"));
        Assert.DoesNotContain(untyped, Post("Processos/Delete/" + Id(list, untyped), ""));
    }

    [Fact]
    public void EventsShowTheirLawyerAndCaseAndAreEditedAndDeleted()
    {
        string lawyer = Unique(), subject = Unique(), eventSubject = Unique();
        var lawyerId = Id(Post("Advogados/Create", "Nome=" + lawyer), lawyer);
        var caseId = Id(Post("Processos/Create", "Assunto=" + subject + "&NumProcessoOficial=3"), subject);
        // The form ends with "HorasGastas=", so appending "2" or "7" sets the hours, and the same
        // fields are reused for the edit.
        var form = "Advogado=" + lawyerId + "&NumProcesso=" + caseId + "&Data=2026-12-01&Despesa=10&Assunto=" + eventSubject + "&HorasGastas=";
        var list = Post("Eventos/Create", form + "2");
        // The list row must show the lawyer's name and the case subject, not their ids.
        Assert.Matches("<td>" + lawyer + "</td>\\s*<td>" + subject + "</td>\\s*<td>2</td>", list);
        var id = Id(list, eventSubject);
        Assert.Matches("<td>" + subject + "</td>\\s*<td>7</td>", Post("Eventos/Edit/" + id, "ID=" + id + "&" + form + "7"));
        Assert.DoesNotContain(eventSubject, Post("Eventos/Delete/" + id, ""));
    }

    [Fact]
    public void AnEventWithoutDataComesBackWithItsChoices()
    {
        var lawyer = Unique();
        Post("Advogados/Create", "Nome=" + lawyer);
        // Without Data, and with no lawyer or case chosen, the post is invalid and the form is
        // rendered again.
        var form = Post("Eventos/Create", "Data=&HorasGastas=1&Despesa=1");
        Assert.Contains("The Data field is required.", form);
        // The re-rendered form must fill both dropdowns: the lawyer select lists the new lawyer,
        // and the case select has at least one numeric option.
        Assert.Matches("<select id=\"Advogado\"[\\s\\S]*" + lawyer + "[\\s\\S]*<select id=\"NumProcesso\"[\\s\\S]*<option value=\"\\d+\"", form);
    }
}
