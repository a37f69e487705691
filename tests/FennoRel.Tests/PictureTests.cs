/*
 * Tests the resource picture routes: uploads by PUT or POST that store several scaled copies per
 * resource, fetching the nearest stored size with caching headers, drawing initials when no
 * picture is stored, and the exists and delete routes. Png builds solid-colour uploads with
 * System.Drawing. Picture checks that a reply is an OK PNG and decodes it. Stored reads one size
 * column of ResourcePicture directly to see what was saved. The static constructor seeds resources
 * 40 to 42 with initials.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using MySqlConnector;
using Xunit;

namespace FennoRel.Tests
{
    [Collection("host")]
    public class PictureTests
    {
        readonly HostFixture host;

        public PictureTests(HostFixture host) { this.host = host; }

        static PictureTests()
        {
            // Each seeded resource serves one test: 40 for uploads, 41 for fetching sizes and 42
            // for the drawn initials.
            HostFixture.Sql("INSERT INTO Ress (RessID, RessNavn, RessTypeID, ResInitials, UpdateDate) VALUES (40, 'Pia Picture', 2, 'PP', '2024-01-01'), (41, 'Kim Kit', 2, 'KK', '2024-01-01'), (42, 'Ina Initials', 2, 'II', '2024-01-01');");
        }

        /// <summary>
        /// Encodes as PNG unless ImageFormat.Jpeg is passed, and the content type is set to match
        /// the encoding.
        /// </summary>
        static ByteArrayContent Png(int width, int height, Color color, ImageFormat format = null)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bitmap)) g.Clear(color);
                bitmap.Save(ms, format ?? ImageFormat.Png);
                var content = new ByteArrayContent(ms.ToArray());
                // The check compares by reference against the ImageFormat.Jpeg instance, which is
                // what callers pass.
                content.Headers.ContentType = new MediaTypeHeaderValue(format == ImageFormat.Jpeg ? "image/jpeg" : "image/png");
                return content;
            }
        }

        static Bitmap Picture(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("image/png", response.Content.Headers.ContentType.MediaType);
            // The MemoryStream stays open because a GDI+ Bitmap must keep its source stream alive
            // for as long as the bitmap is used.
            return new Bitmap(new MemoryStream(response.Content.ReadAsByteArrayAsync().Result));
        }

        static Size Stored(int resourceId, string column)
        {
            using (var connection = new MySqlConnection(HostFixture.ConnectionString))
            {
                connection.Open();
                // The column names one stored size, such as Image256; the cast expects the row to
                // exist and the column to hold a blob.
                using (var command = new MySqlCommand("SELECT " + column + " FROM ResourcePicture WHERE ResourceId = " + resourceId, connection))
                using (var image = Image.FromStream(new MemoryStream((byte[])command.ExecuteScalar())))
                    return image.Size;
            }
        }

        [Fact]
        public void Upload_stores_every_size_and_replaces_the_earlier_picture()
        {
            var client = host.Client();
            var first = client.PutAsync("resource/picture?Id=40", Png(800, 400, Color.Red)).Result;
            // The upload reply carries no-cache, unlike fetches, which carry max-age.
            Assert.Equal("no-cache", first.Headers.CacheControl.ToString());
            Assert.True(first.IsSuccessStatusCode);
            // An 800x400 upload is stored as a 512x256 original plus copies that keep the 2:1
            // ratio, down to 16x8.
            Assert.Equal(new Size(512, 256), Stored(40, "ImageOriginal"));
            Assert.Equal(new Size(256, 128), Stored(40, "Image256"));
            Assert.Equal(new Size(16, 8), Stored(40, "Image16"));

            // A second upload, by POST, as JPEG and cropped to the centre, must replace the stored
            // row rather than add one.
            Assert.True(client.PostAsync("resource/picture?Id=40&CropImageToCenter=true", Png(300, 200, Color.Green, ImageFormat.Jpeg)).Result.IsSuccessStatusCode);
            Assert.Equal(1L, Convert.ToInt64(HostFixture.Scalar("SELECT COUNT(*) FROM ResourcePicture WHERE ResourceId = 40")));
            // With cropping, the small copies are square.
            Assert.Equal(new Size(36, 36), Stored(40, "Image36"));
            Assert.Equal(new Size(128, 128), Stored(40, "Image128"));
            // The expression works out to 512, so a 300 pixel wide upload is stored with an
            // original width of 512 as well.
            Assert.Equal(new Size(300, 200).Width * 512 / 300, Stored(40, "ImageOriginal").Width);
        }

        [Fact]
        public void Upload_needs_an_id_above_zero()
        {
            var client = host.Client();
            // An Id of 0 and a missing Id are both answered with 400.
            Assert.Equal(HttpStatusCode.BadRequest, client.PutAsync("resource/picture?Id=0", Png(20, 20, Color.Red)).Result.StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, client.PutAsync("resource/picture", Png(20, 20, Color.Red)).Result.StatusCode);
        }

        [Fact]
        public void Fetch_gives_the_nearest_stored_size_at_or_above_and_304_when_not_modified()
        {
            var client = host.Client();
            Assert.True(client.PutAsync("resource/picture?Id=41", Png(600, 600, Color.Blue)).Result.IsSuccessStatusCode);

            // Each request gets the smallest stored width at or above the size asked for: 40 gives
            // 48, 0 or no size gives 64, and 300 gives 512.
            Assert.Equal(48, Picture(client.GetAsync("resource/41/picture/40").Result).Width);
            Assert.Equal(64, Picture(client.GetAsync("resource/41/picture/0").Result).Width);
            Assert.Equal(64, Picture(client.GetAsync("resource/41/picture").Result).Width);
            Assert.Equal(512, Picture(client.GetAsync("resource/41/picture/300").Result).Width);

            var response = client.GetAsync("resource/41/picture/16").Result;
            Assert.Equal(16, Picture(response).Width);
            // Fetches carry a ten-minute max-age and a Last-Modified value that the conditional
            // requests below reuse.
            Assert.Equal("max-age=600", response.Headers.CacheControl.ToString());
            var lastModified = response.Content.Headers.LastModified.Value;

            var request = new HttpRequestMessage(HttpMethod.Get, "resource/41/picture/16");
            // An If-Modified-Since equal to Last-Modified gives 304 with an empty body, while one
            // second earlier gives the picture again.
            request.Headers.IfModifiedSince = lastModified;
            var notModified = client.SendAsync(request).Result;
            Assert.Equal(HttpStatusCode.NotModified, notModified.StatusCode);
            Assert.Empty(notModified.Content.ReadAsByteArrayAsync().Result);

            request = new HttpRequestMessage(HttpMethod.Get, "resource/41/picture/16");
            request.Headers.IfModifiedSince = lastModified.AddSeconds(-1);
            Assert.Equal(HttpStatusCode.OK, client.SendAsync(request).Result.StatusCode);
        }

        [Fact]
        public void Without_a_picture_the_initials_are_drawn()
        {
            var client = host.Client();
            using (var picture = Picture(client.GetAsync("resource/42/picture/128").Result))
            {
                Assert.Equal(128, picture.Width);
                // The corner pixel must be the background colour drawn behind the initials.
                Assert.Equal(Color.FromArgb(135, 205, 222), picture.GetPixel(0, 0));
                // Counts pure white pixels, which must number between 200 and half the image, so
                // the initials are drawn without filling the picture.
                var white = Enumerable.Range(0, 128 * 128).Count(i => picture.GetPixel(i % 128, i / 128).ToArgb() == Color.White.ToArgb());
                Assert.InRange(white, 200, 128 * 128 / 2);
            }

            // Twelve at once, as a page of avatars asks: enough connections and threads that the host draws them together.
            ServicePointManager.FindServicePoint(new Uri(host.BaseUrl)).ConnectionLimit = 12;
            // SetMinThreads lets the pool run 16 workers at once instead of adding them gradually,
            // so the twelve requests of a round overlap.
            ThreadPool.SetMinThreads(16, 16);
            // Forty rounds, each asking for sizes 40 to 480 in steps of 40; every reply is checked
            // as a PNG and its bitmap disposed.
            for (var round = 0; round < 40; round++)
                foreach (var response in Enumerable.Range(1, 12).Select(i => i * 40).Select(size => client.GetAsync("resource/42/picture/" + size)).ToArray())
                    Picture(response.Result).Dispose();

            // Resource 4242 has no row, so the reply is 404 with this plain text body.
            var missing = client.GetAsync("resource/4242/picture").Result;
            Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
            Assert.Equal("Resource not found", missing.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void Exists_until_deleted()
        {
            var client = host.Client();
            Assert.True(client.PutAsync("resource/picture?Id=20", Png(50, 50, Color.Red)).Result.IsSuccessStatusCode);
            Assert.True(client.GetAsync("resource/20/picture/exists").Result.Read<bool>());

            // Delete replies true, after which the exists route reports false.
            Assert.True(client.DeleteAsync("resource/20/picture").Result.Read<bool>());
            Assert.False(client.GetAsync("resource/20/picture/exists").Result.Read<bool>());
        }
    }
}
