// Runs conv.htm's script under node as the program drives the page: for each line of stdin,
// fills legacy_text, clicks converttounicode and prints unicode_text.
var fs = require("fs");
var html = fs.readFileSync(process.argv[2], "utf8");
var script = /<script[^>]*>([\s\S]*?)<\/script>/.exec(html)[1];
var inputs = {};
/<input[^>]*id="(\w+)"/g[Symbol.replace](html, function (m, id) { inputs[id] = { value: "" }; });
new Function("document", script)({ getElementById: function (id) { return inputs[id]; } });
var lines = fs.readFileSync(0, "utf8").split("\n");
var out = [];
for (var i = 0; i < lines.length; i++) {
  inputs.legacy_text.value = lines[i];
  inputs.converttounicode.onclick();
  out.push(inputs.unicode_text.value);
}
process.stdout.write(out.join("\n"));
