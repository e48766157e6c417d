using System.Text.Json;

namespace TaldeLin.Core.Launcher;

/// <summary>
/// 지정한 폴더(보통 git clone된 저장소)를 스캔해 런처가 기동 가능한 워크스페이스를 추정한다.
/// 저장소 루트의 <c>package.json</c>에 <c>workspaces</c>가 있거나 <c>pnpm-workspace.yaml</c>이 있으면 모노레포(pnpm workspace)로 보고,
/// 각 폴더의 package.json(next/@nestjs/expo 의존성)과 파일 위치(cdk.json/app.json/next.config.*)로 종류를 파악해 제안한다.
/// 폴더 구조를 표준화하지 않아도, 이 매니페스트/프레임워크 신호로 자동 감지한다.
/// </summary>
public sealed class WorkspaceDetect
{
    /// <summary>모노레포 안에 흔한 서브디렉터리 이름(보조 단서). <c>packages</c>는 별도로 열거한다.</summary>
    static readonly string[] CandidateSubdirs = { "frontend", "backend", "mobile", "infra" };

    readonly PathSafety _pathSafety;

    /// <summary>경로 검증에 쓰는 안전 경계(LauncherRoot를 감싼 PathSafety).</summary>
    public WorkspaceDetect(PathSafety pathSafety)
    {
        _pathSafety = pathSafety;
    }

    /// <summary>
    /// <paramref name="relPath"/>(LauncherRoot 기준 상대경로)를 스캔한다.
    /// 경로가 경계 밖이거나 폴더가 없으면 실패이고, 단일 패키지로 보이면 루트 자체를 하나의 <c>workspaces</c> 항목으로 제안한다
    /// (<c>filter</c>는 폴더명으로 둔다).
    /// </summary>
    public DetectResult Detect(string relPath)
    {
        string? abs = _pathSafety.SafeResolveUnderRoot(relPath);
        if (abs is null)
            return DetectResult.Failure("path outside LauncherRoot");
        if (!Directory.Exists(abs))
            return DetectResult.Failure("directory not found");

        var rootPkg = ReadJson(abs, "package.json");
        // A root package.json whose workspaces field is an object rather than an array does not
        // count, so such a repository is treated as a single package unless pnpm-workspace.yaml
        // exists.
        bool monorepo = HasWorkspacesField(rootPkg) || File.Exists(Path.Combine(abs, "pnpm-workspace.yaml"));
        bool isGitRepo = Directory.Exists(Path.Combine(abs, ".git"));
        string resolvedRel = Path.GetRelativePath(_pathSafety.Root, abs);
        var workspaces = new List<DetectedWorkspace>();

        if (monorepo)
        {
            // Only these four fixed names and the children of packages are scanned; other
            // top-level folders in a monorepo are never proposed.
            foreach (var name in CandidateSubdirs)
            {
                var child = Path.Combine(abs, name);
                if (!Directory.Exists(child)) continue;
                // A failure while classifying one folder drops only that folder, so the remaining
                // candidates are still reported.
                try
                {
                    var kind = Classify(child, name);
                    var relDir = Path.Combine(resolvedRel, name);
                    workspaces.Add(new DetectedWorkspace(kind, relDir, LabelFor(kind, name), SuggestedServiceFor(kind, relDir, name)));
                }
                catch { /* 개별 서브디렉터리 판별 실패는 건너뛴다 */ }
            }
            var packagesDir = Path.Combine(abs, "packages");
            if (Directory.Exists(packagesDir))
            {
                try
                {
                    // Every direct child of packages becomes a Package entry without reading its
                    // manifest, including folders that are not pnpm packages.
                    foreach (var pkgDir in Directory.EnumerateDirectories(packagesDir))
                    {
                        var name = Path.GetFileName(pkgDir);
                        // The relative directory is built from the folder name, but the package
                        // itself gets no suggested command, so its folder name is never used as a
                        // pnpm filter.
                        var relDir = Path.Combine(resolvedRel, "packages", name);
                        workspaces.Add(new DetectedWorkspace(WorkspaceKind.Package, relDir, LabelFor(WorkspaceKind.Package, name), []));
                    }
                }
                catch { /* 패키지 열거 실패는 건너뛴다 */ }
            }
        }
        else
        {
            try
            {
                // Trailing separators are trimmed first because GetFileName returns an empty
                // string for a path ending in a separator, which would leave both the label and
                // the filter empty.
                var name = Path.GetFileName(abs.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
                var kind = Classify(abs, name);
                // GetRelativePath yields "." when abs equals Root, so the empty-string check is a
                // second guard that keeps relDir from being empty.
                var relDir = resolvedRel == string.Empty ? "." : resolvedRel;
                workspaces.Add(new DetectedWorkspace(kind, relDir, LabelFor(kind, name), SuggestedServiceFor(kind, relDir, name)));
            }
            catch { /* 판별 실패는 건너뛴다 */ }
        }
        // Success is reported even when no workspace was found; callers get an empty list rather
        // than a failure.
        return new DetectResult(true, resolvedRel == string.Empty ? "." : resolvedRel, isGitRepo, workspaces, null);
    }

    /// <summary>폴더의 JSON 파일을 읽어 최상위 Object로 돌려준다(읽기/파싱 실패·배열·스칼라는 null로 간주).</summary>
    static JsonElement? ReadJson(string dir, string file)
    {
        try
        {
            var doc = JsonSerializer.Deserialize<JsonElement>(File.ReadAllText(Path.Combine(dir, file)));
            // Only a top-level object is returned, so a package.json that holds an array or a
            // scalar behaves exactly like a missing file.
            return doc.ValueKind == JsonValueKind.Object ? doc : null;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>package.json에 <c>workspaces</c> 필드가 배열로 있으면 모노레포(pnpm workspace)로 간주한다.</summary>
    static bool HasWorkspacesField(JsonElement? pkg)
    {
        if (pkg is { } p && p.ValueKind == JsonValueKind.Object && p.TryGetProperty("workspaces", out var ws))
            return ws.ValueKind == JsonValueKind.Array;
        return false;
    }

    /// <summary>package.json의 dependencies/devDependencies/peerDependencies 중 이름이 <paramref name="matcher"/>에 맞는 의존성이 있는지 검사한다.</summary>
    static bool HasDep(JsonElement? pkg, Func<string, bool> matcher)
    {
        if (pkg is not { } p || p.ValueKind != JsonValueKind.Object) return false;
        foreach (var key in new[] { "dependencies", "devDependencies", "peerDependencies" })
        {
            if (!p.TryGetProperty(key, out var deps) || deps.ValueKind != JsonValueKind.Object) continue;
            foreach (var prop in deps.EnumerateObject())
                if (matcher(prop.Name)) return true;
        }
        return false;
    }

    /// <summary>폴더가 infra/mobile/frontend/backend 중 무엇인지 판별한다 — 매니페스트/프레임워크 시그니처("파일 위치")를 폴더명보다 우선한다. 구조를 강제하지 않고도 표준 패턴(next/@nestjs, expo/app.json, cdk.json)을 본다.</summary>
    static WorkspaceKind Classify(string dir, string dirName)
    {
        // The manifest is read once here and handed to every dependency check below; a missing or
        // unparsable file becomes null, so only the file-presence and folder-name checks can
        // match.
        var pkg = ReadJson(dir, "package.json");
        // The order of the checks decides ties: a folder with both cdk.json and a next dependency
        // is Infra, and one with app.json and @nestjs packages is Mobile.
        if (File.Exists(Path.Combine(dir, "cdk.json")))
            return WorkspaceKind.Infra;
        if (File.Exists(Path.Combine(dir, "app.json")) || HasDep(pkg, n => n == "expo" || n.StartsWith("expo-", StringComparison.Ordinal)))
            return WorkspaceKind.Mobile;
        if (File.Exists(Path.Combine(dir, "next.config.js")) || File.Exists(Path.Combine(dir, "next.config.mjs"))
            || File.Exists(Path.Combine(dir, "next.config.ts")) || HasDep(pkg, n => n == "next"))
            return WorkspaceKind.Frontend;
        if (HasDep(pkg, n => n.StartsWith("@nestjs/", StringComparison.Ordinal)))
            return WorkspaceKind.Backend;
        // The folder name is only a fallback for when no manifest or framework signal matched, so
        // a "backend" folder holding a Next.js app is still classified Frontend.
        return dirName switch
        {
            "infra" => WorkspaceKind.Infra,
            "mobile" => WorkspaceKind.Mobile,
            "frontend" => WorkspaceKind.Frontend,
            "backend" => WorkspaceKind.Backend,
            _ => WorkspaceKind.Unknown,
        };
    }

    /// <summary>감지 종류별로 자주 쓰는 pnpm 실행 명령·포트를 SuggestedService로 만든다. 모두 <c>pnpm --filter &lt;이름&gt;</c> 형태다: 프론트엔드=dev(3000), 백엔드=start:dev(9001), 인프라=cdk:watch, 모바일=dev. unknown/package는 제안하지 않는다.</summary>
    static IReadOnlyList<SuggestedService> SuggestedServiceFor(WorkspaceKind kind, string relDir, string filterName) => kind switch
    {
        WorkspaceKind.Frontend => new[] { new SuggestedService("frontend", $"pnpm --filter {filterName} dev", relDir, 3000) },
        WorkspaceKind.Backend => new[] { new SuggestedService("backend", $"pnpm --filter {filterName} start:dev", relDir, 9001) },
        WorkspaceKind.Infra => new[] { new SuggestedService("infra (cdk watch)", $"pnpm --filter {filterName} cdk:watch", relDir, null) },
        WorkspaceKind.Mobile => new[] { new SuggestedService("mobile", $"pnpm --filter {filterName} dev", relDir, null) },
        _ => Array.Empty<SuggestedService>(),
    };

    static string LabelFor(WorkspaceKind kind, string dirName) => kind switch
    {
        WorkspaceKind.Frontend => "Frontend (Next.js)",
        WorkspaceKind.Backend => "Backend (NestJS)",
        WorkspaceKind.Mobile => "Mobile (React Native/Expo)",
        WorkspaceKind.Infra => "Infra (CDK)",
        WorkspaceKind.Package => $"Package ({dirName})",
        _ => dirName,
    };
}
