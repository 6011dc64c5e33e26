// Stand-in for the online song portal that Form1 talks to (https://www.songportal.example and its CDN,
// https://cdn1.songportal.example), both served here on one address. Its catalogue is the .mp3 files of a
// folder, named "Artist - Title.mp3" and numbered from 1 by sorted name. Options (--name value):
//   songs       the catalogue's folder (default: songs/ in the content root, --contentRoot)
//   update      the folder of the files an update hands out (default: update/ in the content root)
//   latest      the portal's latest program version (default 1.0.0)
//   min-client  the lowest program version a search is answered for (default: none)
var app = WebApplication.CreateBuilder(args).Build();
string songsFolder = Path.GetFullPath(app.Configuration["songs"] ?? "songs", app.Environment.ContentRootPath);
string updateFolder = Path.GetFullPath(app.Configuration["update"] ?? "update", app.Environment.ContentRootPath);
string latest = app.Configuration["latest"] ?? "1.0.0";
string? minClient = app.Configuration["min-client"];

List<Song> Catalogue() => Directory.GetFiles(songsFolder, "*.mp3").OrderBy(path => Path.GetFileName(path), StringComparer.Ordinal)
	.Select((path, index) => Song.Of(path, index + 1)).ToList();

// A search: a count, then title,id,url,artist of each song whose title or artist holds q.
app.MapGet("/portal/s.asp", (string? q, string? v) =>
{
	if (minClient != null && (!Version.TryParse(v, out var client) || client < Version.Parse(minClient)))
		return "MSGBOXv1";
	var found = Catalogue().Where(song => song.Title.Contains(q ?? "", StringComparison.OrdinalIgnoreCase)
		|| song.Artist.Contains(q ?? "", StringComparison.OrdinalIgnoreCase)).ToList();
	return found.Count + string.Concat(found.Select(song => $",{song.Title},{song.Id},{song.Url},{song.Artist}"));
});

// A song by id: url,title, or 0,0 when there is none.
app.MapGet("/portal/d.asp", (long q) => Catalogue().FirstOrDefault(song => song.Id == q) is Song song ? $"{song.Url},{song.Title}" : "0,0");

// An update check: 0 for the latest version, else 1 and the update's file names, ;-separated.
app.MapGet("/portal/qupdate.asp", (string? d) => d == latest ? "0"
	: "1" + string.Concat((Directory.Exists(updateFolder) ? Directory.GetFiles(updateFolder) : []).Select(path => ";" + Path.GetFileName(path))));

app.MapGet("/download/{name}", (string name) => Results.File(Path.Combine(updateFolder, Path.GetFileName(name)), "application/octet-stream"));

// The CDN: a song's bytes.
app.MapGet("/mp3/{id:long}.mp3", (long id) => Catalogue().FirstOrDefault(song => song.Id == id) is Song song
	? Results.File(song.Path, "audio/mpeg") : Results.NotFound());

app.Run();

record Song(string Path, long Id, string Artist, string Title)
{
	public string Url => $"mp3/{Id}.mp3";

	public static Song Of(string path, long id)
	{
		string[] name = System.IO.Path.GetFileNameWithoutExtension(path).Split(" - ", 2);
		return name.Length == 2 ? new Song(path, id, name[0], name[1]) : new Song(path, id, "", name[0]);
	}
}
